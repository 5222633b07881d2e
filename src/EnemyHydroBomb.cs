/*
 * Moves a projectile slowly to the left each frame and removes it once it passes x = -5. On
 * touching a player ship, it breaks into five smaller projectiles and applies 50 damage through
 * the static ScoreCount state. OnTriggerEnter first finds which of four players was hit from the
 * tags on the collider's transforms. It then runs one of four matching blocks, which differ only
 * in the player fields and hurt-glow prefab they use. Each block runs only while that player's
 * health switch is set.
 */
using UnityEngine;

public class EnemyHydroBomb : MonoBehaviour {

	private float enemyHydroBombZpos;
	private float enemyHydroBombYpos;
	
	/// <summary>
	/// Refreshed at the start of every Update, together with the private Y and Z fields. They
	/// therefore hold the position from before this frame's move, and the fragments in
	/// OnTriggerEnter spawn at that point.
	/// </summary>
	public float enemyHydroBombXpos;

	/// <summary>
	/// Distance per frame before the division in Update. It is not scaled by Time.deltaTime, so the
	/// speed follows the frame rate.
	/// </summary>
	public float enemyHydroBombMovement = 0.00004F;

	/// <summary>
	/// Player index 1 to 4 set by the tag scan. As a field, it keeps the last value found between
	/// triggers.
	/// </summary>
	private int plNum;

	void Start(){

		enemyHydroBombZpos = transform.position.z;
		// Needs an AudioSource on this object.
		GetComponent<AudioSource>().Play();

	}

	void Update () {

		enemyHydroBombXpos = transform.position.x;
		enemyHydroBombYpos = transform.position.y;
		enemyHydroBombZpos = transform.position.z;

		// Example: 0.00004 / 6.25 = 0.0000064 units along the object's local left on each frame.
		transform.position += - transform.right * enemyHydroBombMovement / 6.25f;

		transform.Rotate(0, 0, 0);

		// Tests the X read before this frame's move, so removal happens on the frame after the
		// object crosses -5.
		if (enemyHydroBombXpos < -5){
			Destroy(gameObject);
		}

	}

	void OnTriggerEnter(Collider other) {
					
				// Scans the collider and all of its descendants; when several carry player tags,
				// the last one visited decides plNum.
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
					// Destroy is deferred to the end of the frame, so the fragment spawns and the
					// damage below still run in this call.
					Destroy(gameObject);
					// Five copies spawn at one point; each picks its own random velocity in its
					// Start, so they spread out.
					for (int x = 0; x < 5; x++){
						GameObject smallHydroChlorics = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyHydroChloric"), new Vector3(enemyHydroBombXpos, enemyHydroBombYpos, enemyHydroBombZpos), Quaternion.identity) as GameObject;
					}
					// Nothing below happens while ShieldBool[2] is set. Example: with flag 0 set,
					// ShieldCount[0] 200 becomes 150 and health is untouched. With flags 0 to 3
					// clear, health 100 becomes 50 and a hurt glow spawns at the player's stored
					// position. With flags 0 to 2 clear and 3 set, health becomes 150.
					if (ScoreCount.PlayerOneShieldBool[2] == false){
					
					if (ScoreCount.PlayerOneShieldBool[0]){
							
					ScoreCount.PlayerOneShieldCount[0] -= 50;
							
					}
					
					if (ScoreCount.PlayerOneShieldBool[0] == false && ScoreCount.PlayerOneShieldBool[1] == false && ScoreCount.PlayerOneShieldBool[2] == false){
						
					if (ScoreCount.PlayerOneShieldBool[3] == false){

					ScoreCount.PlayerOneHealth -= 50;
					GameObject playerOneHurtGlow = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/playerOneHurtGlow"), new Vector3(ScoreCount.PlayerOneXpos, ScoreCount.PlayerOneYpos, ScoreCount.PlayerOneZpos), Quaternion.identity) as GameObject;
							
					}

					if (ScoreCount.PlayerOneShieldBool[3]){
								
					ScoreCount.PlayerOneHealth += 50;
							
					}
					
					}
					
					}

				}

				// Same steps as the player-one block, using player two's fields and hurt-glow
				// prefab.
				if (other.tag == "playerShip" && plNum == 2 && ScoreCount.PlayerTwoHealthSwitch) {
					Destroy(gameObject);
					for (int x = 0; x < 5; x++){
						GameObject smallHydroChlorics = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyHydroChloric"), new Vector3(enemyHydroBombXpos, enemyHydroBombYpos, enemyHydroBombZpos), Quaternion.identity) as GameObject;
					}
					if (ScoreCount.PlayerTwoShieldBool[2] == false){
					
					if (ScoreCount.PlayerTwoShieldBool[0]){
							
					ScoreCount.PlayerTwoShieldCount[0] -= 50;
							
					}
					
					if (ScoreCount.PlayerTwoShieldBool[0] == false && ScoreCount.PlayerTwoShieldBool[1] == false && ScoreCount.PlayerTwoShieldBool[2] == false){
						
					if (ScoreCount.PlayerTwoShieldBool[3] == false){

					ScoreCount.PlayerTwoHealth -= 50;
					GameObject playerTwoHurtGlow = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/playerTwoHurtGlow"), new Vector3(ScoreCount.PlayerTwoXpos, ScoreCount.PlayerTwoYpos, ScoreCount.PlayerTwoZpos), Quaternion.identity) as GameObject;

					}
					
					if (ScoreCount.PlayerTwoShieldBool[3]){
								
					ScoreCount.PlayerTwoHealth += 50;
					
					}
					
					}
					
					}
	
				}

				// Same steps for player three.
				if (other.tag == "playerShip" && plNum == 3 && ScoreCount.PlayerThrHealthSwitch) {
					Destroy(gameObject);
					for (int x = 0; x < 5; x++){
						GameObject smallHydroChlorics = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyHydroChloric"), new Vector3(enemyHydroBombXpos, enemyHydroBombYpos, enemyHydroBombZpos), Quaternion.identity) as GameObject;
					}
					if (ScoreCount.PlayerThrShieldBool[2] == false){
					
					if (ScoreCount.PlayerThrShieldBool[0]){
							
					ScoreCount.PlayerThrShieldCount[0] -= 50;
							
					}
					
					if (ScoreCount.PlayerThrShieldBool[0] == false && ScoreCount.PlayerThrShieldBool[1] == false && ScoreCount.PlayerThrShieldBool[2] == false){
						
					if (ScoreCount.PlayerThrShieldBool[3] == false){

					ScoreCount.PlayerThrHealth -= 50;
					GameObject playerThrHurtGlow = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/playerThrHurtGlow"), new Vector3(ScoreCount.PlayerThrXpos, ScoreCount.PlayerThrYpos, ScoreCount.PlayerThrZpos), Quaternion.identity) as GameObject;

					}
					
					if (ScoreCount.PlayerThrShieldBool[3]){
								
					ScoreCount.PlayerThrHealth += 50;
					
					}
					
					}
					
					}
	
				}
				
				// Same steps for player four.
				if (other.tag == "playerShip" && plNum == 4 && ScoreCount.PlayerForHealthSwitch) {
					Destroy(gameObject);
					for (int x = 0; x < 5; x++){
						GameObject smallHydroChlorics = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyHydroChloric"), new Vector3(enemyHydroBombXpos, enemyHydroBombYpos, enemyHydroBombZpos), Quaternion.identity) as GameObject;
					}
					if (ScoreCount.PlayerForShieldBool[2] == false){
					
					if (ScoreCount.PlayerForShieldBool[0]){
							
					ScoreCount.PlayerForShieldCount[0] -= 50;
							
					}
					
					if (ScoreCount.PlayerForShieldBool[0] == false && ScoreCount.PlayerForShieldBool[1] == false && ScoreCount.PlayerForShieldBool[2] == false){
						
					if (ScoreCount.PlayerForShieldBool[3] == false){

					ScoreCount.PlayerForHealth -= 50;
					GameObject playerForHurtGlow = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/playerForHurtGlow"), new Vector3(ScoreCount.PlayerForXpos, ScoreCount.PlayerForYpos, ScoreCount.PlayerForZpos), Quaternion.identity) as GameObject;
						
					}

					if (ScoreCount.PlayerForShieldBool[3]){
								
					ScoreCount.PlayerForHealth += 50;
							
					}
					
					}
					
					}

				}
				
		}
}
