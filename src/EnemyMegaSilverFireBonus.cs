/*
 * Spawns enemy weapon fire in one of twelve patterns from this enemy's position, choosing the
 * pattern at random. Start picks a pattern from 0 to 12 and fires once at once. Update counts the
 * timer down, fires again when it drops below zero, then refreshes the cached position.
 * GenerateBonus spawns the chosen pattern, asking DetermineClosestPlayer for a target only in the
 * homing case. It then resets the timer and picks the next pattern from 0 to 15, but only when the
 * parent chain carries the expected tags. Player positions and on-screen flags come from the
 * shared static ScoreCount fields.
 */
using UnityEngine;


public class EnemyMegaSilverFireBonus : MonoBehaviour
{
	private float silverMegaBonusXpos;
	private float silverMegaBonusYpos;
	private float silverMegaBonusZpos;
	/// <summary>
	/// Overwritten in Start, so the 3 here never picks the first pattern; values 0 to 11 select a
	/// branch in GenerateBonus and anything else spawns nothing.
	/// </summary>
	private int enemySilverMegaFireBonus = 3;
	/// <summary>
	/// Holds only the most recent shot of a pattern, because each Instantiate in a branch
	/// overwrites it.
	/// </summary>
	private GameObject silverFireBonus;
	/// <summary>
	/// Seconds left before the next shot; the first repeat comes 0.75 s after Start's shot unless
	/// GenerateBonus resets this first.
	/// </summary>
	private float silverMegaBonusTimer = 0.75f;
	/// <summary>
	/// 1 to 4 once a visible player has been found; it stays 0 until then and keeps its old value
	/// when no player is on screen.
	/// </summary>
	private int targetPlayer;
	
	
	void Start ()
	{
		// Random.Range with ints excludes the upper bound, so this yields 0 to 12, and 12 matches
		// no branch.
		enemySilverMegaFireBonus = Random.Range(0, 13);
		silverMegaBonusXpos = transform.position.x;
		silverMegaBonusYpos = transform.position.y;
		silverMegaBonusZpos = transform.position.z;
		// The first shot fires in the same frame the enemy appears, without waiting for the timer.
		GenerateBonus(enemySilverMegaFireBonus);
	}
	
	void Update ()
	{
		// The timer is only reset inside GenerateBonus, so it keeps running below zero until a tag
		// check there succeeds.
		silverMegaBonusTimer -= Time.deltaTime;
		if (silverMegaBonusTimer < 0) {
			// This runs before the position is refreshed below, so shots spawn at the position
			// cached on the previous frame.
			GenerateBonus(enemySilverMegaFireBonus);
		}
		silverMegaBonusXpos = transform.position.x;
		silverMegaBonusYpos = transform.position.y;
		silverMegaBonusZpos = transform.position.z;
	}
	
	/// <summary>
	/// Sets targetPlayer from the player positions held in ScoreCount. Every on-screen player is checked
	/// and the nearest one is kept.
	/// </summary>
	void DetermineClosestPlayer()
	{
		float shortestDist = float.MaxValue;
		// Each pass tests one player; the strict less-than keeps the lower-numbered player on a
		// tie. Example: player one at distance 5 and player two at 3, both on screen, gives
		// targetPlayer 2.
		for (int i = 0; i < 4; i++) { 
			float dist;
			
			if (i == 0) {
				// The distance is measured in the x-y plane.
				dist = Mathf.Sqrt (Mathf.Pow(silverMegaBonusXpos - ScoreCount.PlayerOneXpos, 2) + Mathf.Pow (silverMegaBonusYpos - ScoreCount.PlayerOneYpos, 2));
				if (dist < shortestDist && ScoreCount.PlayerOneOnScreen) {
					shortestDist = dist;
					targetPlayer = 1;
				}
			}
			if (i == 1) {
				dist = Mathf.Sqrt (Mathf.Pow (silverMegaBonusXpos - ScoreCount.PlayerTwoXpos, 2) + Mathf.Pow (silverMegaBonusYpos - ScoreCount.PlayerTwoYpos, 2));
				if (dist < shortestDist && ScoreCount.PlayerTwoOnScreen) {
					shortestDist = dist;
					targetPlayer = 2;
				}
			}
			if (i == 2) {
				dist = Mathf.Sqrt (Mathf.Pow (silverMegaBonusXpos - ScoreCount.PlayerThrXpos, 2) + Mathf.Pow (silverMegaBonusYpos - ScoreCount.PlayerThrYpos, 2));
				if (dist < shortestDist && ScoreCount.PlayerThrOnScreen) {
					shortestDist = dist;
					targetPlayer = 3;
				}
			}
			if (i == 3) {
				dist = Mathf.Sqrt (Mathf.Pow (silverMegaBonusXpos - ScoreCount.PlayerForXpos, 2) + Mathf.Pow (silverMegaBonusYpos - ScoreCount.PlayerForYpos, 2));
				if (dist < shortestDist && ScoreCount.PlayerForOnScreen) {
					shortestDist = dist;
					targetPlayer = 4;
				}
			}
		}
	}
	
	void GenerateBonus (int bonus)
	{
		// enemySilverFireBasic
		if (bonus == 0) {
			// Every branch spawns its shots at the cached position rather than reading
			// transform.position again.
			silverFireBonus = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/enemySilverFireBasic"), new Vector3 (silverMegaBonusXpos, silverMegaBonusYpos, silverMegaBonusZpos), Quaternion.Euler (0, 0, 0)) as GameObject;
		}
		
		// enemyAcute
		if (bonus == 1) {
			// One mega shot straight ahead, flanked by two smaller shots at plus and minus 60
			// degrees around z.
			silverFireBonus = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/enemyMegaAcute"), new Vector3 (silverMegaBonusXpos, silverMegaBonusYpos, silverMegaBonusZpos), Quaternion.Euler (0, 0, 0)) as GameObject;
			silverFireBonus = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/enemyAcute"), new Vector3 (silverMegaBonusXpos, silverMegaBonusYpos, silverMegaBonusZpos), Quaternion.Euler (0, 0, 60)) as GameObject;
			silverFireBonus = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/enemyAcute"), new Vector3 (silverMegaBonusXpos, silverMegaBonusYpos, silverMegaBonusZpos), Quaternion.Euler (0, 0, -60)) as GameObject;
		}
		
		// enemyMegaShard
		if (bonus == 2) {
		// Three identical shards fanned at minus 40, 0 and 40 degrees.
		silverFireBonus = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/enemyMegaShard"), new Vector3 (silverMegaBonusXpos, silverMegaBonusYpos, silverMegaBonusZpos), Quaternion.Euler (0, 0, -40)) as GameObject;
			silverFireBonus = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/enemyMegaShard"), new Vector3 (silverMegaBonusXpos, silverMegaBonusYpos, silverMegaBonusZpos), Quaternion.Euler (0, 0, 0)) as GameObject;
			silverFireBonus = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/enemyMegaShard"), new Vector3 (silverMegaBonusXpos, silverMegaBonusYpos, silverMegaBonusZpos), Quaternion.Euler (0, 0, 40)) as GameObject;
		}
		
		// enemyFlames
		if (bonus == 3) {
			GameObject flames;
			// Each flame sits 0.2 units off the centre and is turned to face along its own side,
			// at 0, 90, 180 and 270 degrees.
			flames = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/enemyFlames"), new Vector3 (silverMegaBonusXpos - 0.2f, silverMegaBonusYpos, silverMegaBonusZpos), Quaternion.Euler (0, 0, 0)) as GameObject;
			// Parenting makes each flame follow this enemy as it moves; the bursts spawned
			// alongside are not parented and travel on their own.
			flames.transform.parent = this.transform;
			// Each burst sits on a diagonal 0.1 units out on both axes, between two flames.
			silverFireBonus = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/enemyBurst"), new Vector3 (silverMegaBonusXpos - 0.1f, silverMegaBonusYpos + 0.1f, silverMegaBonusZpos), Quaternion.Euler (0, 0, 45)) as GameObject;
		
			flames = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/enemyFlames"), new Vector3 (silverMegaBonusXpos, silverMegaBonusYpos - 0.2f, silverMegaBonusZpos), Quaternion.Euler (0, 0, 90)) as GameObject;
			flames.transform.parent = this.transform;
			silverFireBonus = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/enemyBurst"), new Vector3 (silverMegaBonusXpos + 0.1f, silverMegaBonusYpos + 0.1f, silverMegaBonusZpos), Quaternion.Euler (0, 0, 135)) as GameObject;
		
			flames = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/enemyFlames"), new Vector3 (silverMegaBonusXpos + 0.2f, silverMegaBonusYpos, silverMegaBonusZpos), Quaternion.Euler (0, 0, 180)) as GameObject;
			flames.transform.parent = this.transform;
			silverFireBonus = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/enemyBurst"), new Vector3 (silverMegaBonusXpos + 0.1f, silverMegaBonusYpos - 0.1f, silverMegaBonusZpos), Quaternion.Euler (0, 0, 225)) as GameObject;
		
			flames = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/enemyFlames"), new Vector3 (silverMegaBonusXpos, silverMegaBonusYpos + 0.2f, silverMegaBonusZpos), Quaternion.Euler (0, 0, 270)) as GameObject;
			flames.transform.parent = this.transform;
			silverFireBonus = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/enemyBurst"), new Vector3 (silverMegaBonusXpos - 0.1f, silverMegaBonusYpos - 0.1f, silverMegaBonusZpos), Quaternion.Euler (0, 0, -45)) as GameObject;
		}
		
		// enemyGamma
		if (bonus == 4)
		{
			GameObject gamma;
			// The three gamma shots are parented, so they stay attached to the enemy at minus 45,
			// 0 and 45 degrees.
			gamma = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/enemyGamma"), new Vector3 (silverMegaBonusXpos, silverMegaBonusYpos, silverMegaBonusZpos), Quaternion.Euler (0, 0, -45)) as GameObject;
			gamma.transform.parent = this.transform;
			gamma = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/enemyGamma"), new Vector3 (silverMegaBonusXpos, silverMegaBonusYpos, silverMegaBonusZpos), Quaternion.Euler (0, 0, 0)) as GameObject;
			gamma.transform.parent = this.transform;
			gamma = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/enemyGamma"), new Vector3 (silverMegaBonusXpos, silverMegaBonusYpos, silverMegaBonusZpos), Quaternion.Euler (0, 0, 45)) as GameObject;
			gamma.transform.parent = this.transform;
		}
		
		// enemyXenonPrimary
		if (bonus == 5) {
			// Three shots at minus 60, 0 and 60 degrees, none parented.
			silverFireBonus = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/enemyXenonPrimary"), new Vector3 (silverMegaBonusXpos, silverMegaBonusYpos, silverMegaBonusZpos), Quaternion.Euler (0, 0, -60)) as GameObject;
			silverFireBonus = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/enemyXenonPrimary"), new Vector3 (silverMegaBonusXpos, silverMegaBonusYpos, silverMegaBonusZpos), Quaternion.Euler (0, 0, 0)) as GameObject;
			silverFireBonus = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/enemyXenonPrimary"), new Vector3 (silverMegaBonusXpos, silverMegaBonusYpos, silverMegaBonusZpos), Quaternion.Euler (0, 0, 60)) as GameObject;
		}
		
		// enemyHomingLaser
		if (bonus == 6) {
				// Updates targetPlayer first; each homing prefab is chosen by player number, so
				// the target is baked in at spawn.
				DetermineClosestPlayer();
			
				// With no player on screen and targetPlayer still 0, none of these four branches
				// runs and nothing is fired.
				if (targetPlayer == 1)
				{
				silverFireBonus = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/enemyHomingLaserP1"), new Vector3 (silverMegaBonusXpos, silverMegaBonusYpos, silverMegaBonusZpos), Quaternion.Euler (0, 0, -45)) as GameObject;
				silverFireBonus = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/enemyHomingLaserP1"), new Vector3 (silverMegaBonusXpos, silverMegaBonusYpos, silverMegaBonusZpos), Quaternion.Euler (0, 0, 0)) as GameObject;
				silverFireBonus = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/enemyHomingLaserP1"), new Vector3 (silverMegaBonusXpos, silverMegaBonusYpos, silverMegaBonusZpos), Quaternion.Euler (0, 0, 45)) as GameObject;
				}
				if (targetPlayer == 2)
				{
				silverFireBonus = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/enemyHomingLaserP2"), new Vector3 (silverMegaBonusXpos, silverMegaBonusYpos, silverMegaBonusZpos), Quaternion.Euler (0, 0, -45)) as GameObject;
				silverFireBonus = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/enemyHomingLaserP2"), new Vector3 (silverMegaBonusXpos, silverMegaBonusYpos, silverMegaBonusZpos), Quaternion.Euler (0, 0, 0)) as GameObject;
				silverFireBonus = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/enemyHomingLaserP2"), new Vector3 (silverMegaBonusXpos, silverMegaBonusYpos, silverMegaBonusZpos), Quaternion.Euler (0, 0, 45)) as GameObject;
				}
				if (targetPlayer == 3)
				{
				silverFireBonus = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/enemyHomingLaserP3"), new Vector3 (silverMegaBonusXpos, silverMegaBonusYpos, silverMegaBonusZpos), Quaternion.Euler (0, 0, -45)) as GameObject;
				silverFireBonus = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/enemyHomingLaserP3"), new Vector3 (silverMegaBonusXpos, silverMegaBonusYpos, silverMegaBonusZpos), Quaternion.Euler (0, 0, 0)) as GameObject;
				silverFireBonus = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/enemyHomingLaserP3"), new Vector3 (silverMegaBonusXpos, silverMegaBonusYpos, silverMegaBonusZpos), Quaternion.Euler (0, 0, 45)) as GameObject;
				}
				if (targetPlayer == 4)
				{
				silverFireBonus = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/enemyHomingLaserP4"), new Vector3 (silverMegaBonusXpos, silverMegaBonusYpos, silverMegaBonusZpos), Quaternion.Euler (0, 0, -45)) as GameObject;
				silverFireBonus = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/enemyHomingLaserP4"), new Vector3 (silverMegaBonusXpos, silverMegaBonusYpos, silverMegaBonusZpos), Quaternion.Euler (0, 0, 0)) as GameObject;
				silverFireBonus = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/enemyHomingLaserP4"), new Vector3 (silverMegaBonusXpos, silverMegaBonusYpos, silverMegaBonusZpos), Quaternion.Euler (0, 0, 45)) as GameObject;
				}
		}
		
		// enemyHydrobomb
		if (bonus == 7 ) {
			// Five passes of three shots give 15 hydro bombs, all placed at the same point and in
			// the same three directions.
			for (int i = 0; i < 5; i++) {
				silverFireBonus = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyHydroBomb"), new Vector3(silverMegaBonusXpos, silverMegaBonusYpos, silverMegaBonusZpos), Quaternion.Euler(0, 0, -15)) as GameObject;
				silverFireBonus = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyHydroBomb"), new Vector3(silverMegaBonusXpos, silverMegaBonusYpos, silverMegaBonusZpos), Quaternion.Euler(0, 0, 0)) as GameObject;
				silverFireBonus = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyHydroBomb"), new Vector3(silverMegaBonusXpos, silverMegaBonusYpos, silverMegaBonusZpos), Quaternion.Euler(0, 0, 15)) as GameObject;
				}
		}
		
		// enemyMegaMicroNova
		if (bonus == 8) {
			GameObject microNova;
			// The micro nova is the only pattern spawned with no rotation; it is parented so it
			// follows the enemy.
			microNova = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyMegaMicroNova"), new Vector3(silverMegaBonusXpos, silverMegaBonusYpos, silverMegaBonusZpos), Quaternion.identity) as GameObject;
			microNova.transform.parent = transform;
		}
		
		// enemyBurst
		if (bonus == 9) {
			// Eight bursts are placed around the centre, at 0.2 units on the axes or 0.1 units on
			// both axes for the diagonals, each angled by its position.
			silverFireBonus = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/enemyBurst"), new Vector3 (silverMegaBonusXpos + 0.1f, silverMegaBonusYpos + 0.1f, silverMegaBonusZpos), Quaternion.Euler (0, 0, 135)) as GameObject;
			silverFireBonus = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/enemyBurst"), new Vector3 (silverMegaBonusXpos, silverMegaBonusYpos + 0.2f, silverMegaBonusZpos), Quaternion.Euler (0, 0, 90)) as GameObject;
			
			silverFireBonus = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/enemyBurst"), new Vector3 (silverMegaBonusXpos - 0.1f, silverMegaBonusYpos + 0.1f, silverMegaBonusZpos), Quaternion.Euler (0, 0, 45)) as GameObject;
			silverFireBonus = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/enemyBurst"), new Vector3 (silverMegaBonusXpos - 0.2f, silverMegaBonusYpos, silverMegaBonusZpos), Quaternion.Euler (0, 0, 0)) as GameObject;
			
			silverFireBonus = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/enemyBurst"), new Vector3 (silverMegaBonusXpos - 0.1f, silverMegaBonusYpos - 0.1f, silverMegaBonusZpos), Quaternion.Euler (0, 0, -45)) as GameObject;
			silverFireBonus = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/enemyBurst"), new Vector3 (silverMegaBonusXpos, silverMegaBonusYpos - 0.2f, silverMegaBonusZpos), Quaternion.Euler (0, 0, -90)) as GameObject;
		
			silverFireBonus = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/enemyBurst"), new Vector3 (silverMegaBonusXpos - 0.1f, silverMegaBonusYpos - 0.1f, silverMegaBonusZpos), Quaternion.Euler (0, 0, -135)) as GameObject;
			silverFireBonus = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/enemyBurst"), new Vector3 (silverMegaBonusXpos + 0.2f, silverMegaBonusYpos, silverMegaBonusZpos), Quaternion.Euler (0, 0, -180)) as GameObject;
		}
		
		// enemyMegaFusionFire
		if (bonus == 10) {
			// Three fusion shots from the same point at 0, 60 and minus 60 degrees.
			silverFireBonus = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/enemyMegaFusionFire"), new Vector3 (silverMegaBonusXpos, silverMegaBonusYpos, silverMegaBonusZpos), Quaternion.Euler (0, 0, 0)) as GameObject;		
			silverFireBonus = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/enemyMegaFusionFire"), new Vector3 (silverMegaBonusXpos, silverMegaBonusYpos, silverMegaBonusZpos), Quaternion.Euler (0, 0, 60)) as GameObject;		
			silverFireBonus = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/enemyMegaFusionFire"), new Vector3 (silverMegaBonusXpos, silverMegaBonusYpos, silverMegaBonusZpos), Quaternion.Euler (0, 0, -60)) as GameObject;			
		}
		
		// enemySilverFlameWheel
		if (bonus == 11) {
			GameObject flameWheel;
			// Three wheels at minus 80, 0 and 80 degrees, parented so they move with the enemy.
			flameWheel = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/enemySilverFlameWheel"), new Vector3 (silverMegaBonusXpos, silverMegaBonusYpos, silverMegaBonusZpos), Quaternion.Euler (0, 0, -80)) as GameObject;
			flameWheel.transform.parent = this.transform;
			flameWheel = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/enemySilverFlameWheel"), new Vector3 (silverMegaBonusXpos, silverMegaBonusYpos, silverMegaBonusZpos), Quaternion.identity) as GameObject;
			flameWheel.transform.parent = this.transform;
			flameWheel = Instantiate (Resources.Load ("Prefabs/2D/Weaponry/enemySilverFlameWheel"), new Vector3 (silverMegaBonusXpos, silverMegaBonusYpos, silverMegaBonusZpos), Quaternion.Euler (0, 0, 80)) as GameObject;
			flameWheel.transform.parent = this.transform;
		}

		// Reads the tags of the parent and great-grandparent, so the enemy must sit at least three
		// levels deep in the hierarchy or this line throws. When none of the four checks matches,
		// the timer and the next pattern stay as they are.
		if (transform.parent.transform.parent.transform.parent.tag == ("SS") && transform.parent.transform.parent.tag == "Mega") {
			// SS and SA give a 3 second gap between patterns, while FS and FA below give 1.25
			// seconds.
			silverMegaBonusTimer = 3;
			// Range 0 to 15; values 12 to 15 match no branch, so that cycle fires nothing but
			// still waits out the new timer.
			enemySilverMegaFireBonus = Random.Range(0, 16);
		}
		if (transform.parent.transform.parent.transform.parent.tag == ("FS") && transform.parent.transform.parent.tag == "Mega") {
			silverMegaBonusTimer = 1.25f;
			enemySilverMegaFireBonus = Random.Range(0, 16);
		}
		if (transform.parent.transform.parent.transform.parent.tag == ("SA") && transform.parent.transform.parent.tag == "Mega") {
			silverMegaBonusTimer = 3;
			enemySilverMegaFireBonus = Random.Range(0, 16);
		}
		if (transform.parent.transform.parent.transform.parent.tag == ("FA") && transform.parent.transform.parent.tag == "Mega") {
			silverMegaBonusTimer = 1.25f;
			enemySilverMegaFireBonus = Random.Range(0, 16);
		}
	}
}
