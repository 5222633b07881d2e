/*
 * Moves a short-lived fragment left while it drifts up or down at a random speed per frame, and
 * removes it after 1.25 seconds. On touching a player ship it applies 5 damage through ScoreCount.
 * The player lookup and shield rules match those of the larger projectile, with 5 in place of 50
 * and no fragments spawned.
 */
using UnityEngine;

public class EnemyHydroChloric : MonoBehaviour {

	private float enemyHydroChloricBubbleXpos;
	private float enemyHydroChloricBubbleYpos;
	private float enemyHydroChloricBubbleZpos;

	/// <summary>
	/// Start replaces the initial values of both speeds, so only the ranges there take effect.
	/// </summary>
	private float enemyHydroChloricBubbleMovementX = 0.005F;
	private float enemyHydroChloricBubbleMovementY = 0.000375F;
	/// <summary>
	/// Seconds of life left. It is counted down by Time.deltaTime, so unlike the movement it does
	/// not depend on frame rate.
	/// </summary>
	private float enemyHydroChloricBubbleTimer = 1.25F;

	private int plNum;

	// Use this for initialization
	void Start () {

		enemyHydroChloricBubbleMovementX = Random.Range(0.005F, 0.02F);
		// Float Random.Range includes both ends; a negative value moves the fragment down.
		enemyHydroChloricBubbleMovementY = Random.Range(-0.01875F, 0.01875F);

	}

	// Update is called once per frame
	void Update () {
					
		enemyHydroChloricBubbleXpos = transform.position.x;
		enemyHydroChloricBubbleYpos = transform.position.y;
		enemyHydroChloricBubbleZpos = transform.position.z;


		// Example: with an X speed of 0.01 and a Y speed of -0.005, each frame moves 0.01 left and
		// 0.005 down in local axes. That is about 0.6 left per second at 60 frames per second.
		transform.position += - transform.right * enemyHydroChloricBubbleMovementX;

		transform.position += transform.up * enemyHydroChloricBubbleMovementY;

		
		enemyHydroChloricBubbleTimer -= Time.deltaTime;
		
		// The timer is never reset, so the object is destroyed on the first frame it reaches zero,
		// about 1.25 seconds after its first Update.
		if (enemyHydroChloricBubbleTimer <= 0){
			Destroy(gameObject);
		}
		
	}

	void OnTriggerEnter(Collider other) {

				// The last descendant carrying a player tag decides plNum; with none, the value
				// from an earlier trigger stays.
				foreach (Transform child in other.GetComponentsInChildren<Transform>()){
					
				if (child.transform.gameObject.tag == "playerOne"){
						
				plNum = 1;
						
				}
					
				if (child.transform.gameObject.tag == "playerTwo"){
						
				plNum = 2;
						
				}
					
				if (child.transform.gameObject.tag == "playerThr"){
						
				plNum = 3;
						
				}
					
				if (child.transform.gameObject.tag == "playerFor"){
						
				plNum = 4;
						
				}
					
				}
					
				if (other.tag == "playerShip" && plNum == 1 && ScoreCount.PlayerOneHealthSwitch) {
					// Destroy is deferred, so the damage steps below still run in this call.
					Destroy(gameObject);
					// Same shield rules as the larger projectile at a tenth of the amount.
					// Example: ShieldCount[0] 200 becomes 195 when flag 0 is set. Health 100
					// becomes 95 when flags 0 to 3 are clear, or 105 when flags 0 to 2 are clear
					// and flag 3 is set.
					if (ScoreCount.PlayerOneShieldBool[2] == false){
					
					if (ScoreCount.PlayerOneShieldBool[0]){
							
					ScoreCount.PlayerOneShieldCount[0] -= 5;
							
					}
					
					if (ScoreCount.PlayerOneShieldBool[0] == false && ScoreCount.PlayerOneShieldBool[1] == false && ScoreCount.PlayerOneShieldBool[2] == false){
						
					if (ScoreCount.PlayerOneShieldBool[3] == false){

					ScoreCount.PlayerOneHealth -= 5;
					GameObject playerOneHurtGlow = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/playerOneHurtGlow"), new Vector3(ScoreCount.PlayerOneXpos, ScoreCount.PlayerOneYpos, ScoreCount.PlayerOneZpos), Quaternion.identity) as GameObject;
							
					}

					if (ScoreCount.PlayerOneShieldBool[3]){
								
					ScoreCount.PlayerOneHealth += 5;
							
					}
					
					}
					
					}

				}

				// Same steps using player two's fields.
				if (other.tag == "playerShip" && plNum == 2 && ScoreCount.PlayerTwoHealthSwitch) {
					Destroy(gameObject);
					if (ScoreCount.PlayerTwoShieldBool[2] == false){
					
					if (ScoreCount.PlayerTwoShieldBool[0]){
							
					ScoreCount.PlayerTwoShieldCount[0] -= 5;
							
					}
					
					if (ScoreCount.PlayerTwoShieldBool[0] == false && ScoreCount.PlayerTwoShieldBool[1] == false && ScoreCount.PlayerTwoShieldBool[2] == false){
						
					if (ScoreCount.PlayerTwoShieldBool[3] == false){

					ScoreCount.PlayerTwoHealth -= 5;
					GameObject playerTwoHurtGlow = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/playerTwoHurtGlow"), new Vector3(ScoreCount.PlayerTwoXpos, ScoreCount.PlayerTwoYpos, ScoreCount.PlayerTwoZpos), Quaternion.identity) as GameObject;

					}
					
					if (ScoreCount.PlayerTwoShieldBool[3]){
								
					ScoreCount.PlayerTwoHealth += 5;
					
					}
					
					}
					
					}

				}

				// Same steps for player three.
				if (other.tag == "playerShip" && plNum == 3 && ScoreCount.PlayerThrHealthSwitch) {
					Destroy(gameObject);
					if (ScoreCount.PlayerThrShieldBool[2] == false){
					
					if (ScoreCount.PlayerThrShieldBool[0]){
							
					ScoreCount.PlayerThrShieldCount[0] -= 5;
							
					}
					
					if (ScoreCount.PlayerThrShieldBool[0] == false && ScoreCount.PlayerThrShieldBool[1] == false && ScoreCount.PlayerThrShieldBool[2] == false){
						
					if (ScoreCount.PlayerThrShieldBool[3] == false){

					ScoreCount.PlayerThrHealth -= 5;
					GameObject playerThrHurtGlow = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/playerThrHurtGlow"), new Vector3(ScoreCount.PlayerThrXpos, ScoreCount.PlayerThrYpos, ScoreCount.PlayerThrZpos), Quaternion.identity) as GameObject;

					}
					
					if (ScoreCount.PlayerThrShieldBool[3]){
								
					ScoreCount.PlayerThrHealth += 5;
					
					}
					
					}
					
					}

				}
				
				// Same steps for player four.
				if (other.tag == "playerShip" && plNum == 4 && ScoreCount.PlayerForHealthSwitch) {
					Destroy(gameObject);
					if (ScoreCount.PlayerForShieldBool[2] == false){
					
					if (ScoreCount.PlayerForShieldBool[0]){
							
					ScoreCount.PlayerForShieldCount[0] -= 5;
							
					}
					
					if (ScoreCount.PlayerForShieldBool[0] == false && ScoreCount.PlayerForShieldBool[1] == false && ScoreCount.PlayerForShieldBool[2] == false){
						
					if (ScoreCount.PlayerForShieldBool[3] == false){

					ScoreCount.PlayerForHealth -= 5;
					GameObject playerForHurtGlow = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/playerForHurtGlow"), new Vector3(ScoreCount.PlayerForXpos, ScoreCount.PlayerForYpos, ScoreCount.PlayerForZpos), Quaternion.identity) as GameObject;
						
					}

					if (ScoreCount.PlayerForShieldBool[3]){
								
					ScoreCount.PlayerForHealth += 5;
							
					}
					
					}
					
					}

				}
				
		}
		
}
