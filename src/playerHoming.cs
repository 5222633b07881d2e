/*
 * Spawns status effects on a marker object according to one player's health, energy and shield
 * state held in ScoreCount, places the marker beside that player, then slides it each frame toward
 * its parent's x and y and plays an arrival effect when it gets there. Start chooses the player
 * from the tag on the marker or one of its children and stores that choice in plNum, which Update
 * later reads to pick the arrival prefab. Both methods share the cached position fields, which
 * Update rewrites every frame. A trigger hit from a collider whose parent is tagged "homingFiv"
 * destroys the marker along with its parented effects.
 */
using UnityEngine;

public class playerHoming : MonoBehaviour {
	
	/// <summary>
	/// Working copy of the marker's position. Update reloads it from the transform each frame,
	/// steps it and writes it back, so it only holds a value between those steps.
	/// </summary>
	float playerHomingXpos;
	float playerHomingYpos;
	float playerHomingZpos;
	
	/// <summary>
	/// Homing target. Update refreshes only x and y from the parent, so the z value set in Start is
	/// never used for movement and the marker keeps its own depth.
	/// </summary>
	float homingTargetXpos;
	float homingTargetYpos;
	float homingTargetZpos;
	
	/// <summary>
	/// Player number 1–4, chosen in Start from the tag. It stays 0 when no transform carries one of
	/// the four tags, and then no arrival effect is ever spawned.
	/// </summary>
	int plNum;
	
	GameObject smallExplosion;
	
	public float playerHomingMovement = 1.75f;
	

	// Use this for initialization
	void Start () {
		playerHomingXpos = transform.position.x;
		playerHomingYpos = transform.position.y;
		playerHomingZpos = transform.position.z;
		homingTargetXpos = transform.position.x;
		homingTargetYpos = transform.position.y;
		homingTargetZpos = transform.position.z;
		
		// The result includes this object's own transform as well as every descendant, so the tag
		// can sit on the marker itself. If several transforms carry player tags, each match spawns
		// a full set of effects, and plNum ends with the last match in the array.
		Transform[] subs = GetComponentsInChildren<Transform>();
		
		for(int i = 0; i < subs.Length; i++){
			if(subs[i].gameObject.tag == "playerOne"){
				plNum = 1;
				// Health bands are below 10 for very low, 10 to 24 for low, and 25 and up for
				// normal. The three tests are disjoint, so exactly one health effect is created;
				// for example, health 10 fails this test and passes the next.
				if(ScoreCount.PlayerOneHealth < 10){
					// The position fields were set at the top of Start, so each effect is created
					// at the marker and then parented to it.
					GameObject plHealthvLow = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerVLowHealth"), new Vector3(playerHomingXpos, playerHomingYpos, playerHomingZpos), Quaternion.identity) as GameObject; 
					plHealthvLow.transform.parent = transform;
				}
				
				if(ScoreCount.PlayerOneHealth < 25 && ScoreCount.PlayerOneHealth >= 10){
					GameObject plHealthLow = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerLowHealth"), new Vector3(playerHomingXpos, playerHomingYpos, playerHomingZpos), Quaternion.identity) as GameObject; 
					plHealthLow.transform.parent = transform;
				}
				
				if(ScoreCount.PlayerOneHealth >= 25){
					GameObject plHealthNormal = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerNormalHealth"), new Vector3(playerHomingXpos, playerHomingYpos, playerHomingZpos), Quaternion.identity) as GameObject; 
					plHealthNormal.transform.parent = transform;
				}
				
				// An energy switch of 2 gives the dark effect and anything below 2 gives the
				// normal one. A value above 2 matches neither test, so no energy effect is
				// created.
				if(ScoreCount.PlayerOneEnergySwitch == 2){
					GameObject plEnergyDark = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerDarkEnergy"), new Vector3(playerHomingXpos, playerHomingYpos, playerHomingZpos), Quaternion.identity) as GameObject; 
					plEnergyDark.transform.parent = transform;
				}
				
				if(ScoreCount.PlayerOneEnergySwitch < 2){
					GameObject plEnergyNormal = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerNormalEnergy"), new Vector3(playerHomingXpos, playerHomingYpos, playerHomingZpos), Quaternion.identity) as GameObject; 
					plEnergyNormal.transform.parent = transform;
				}
				
				// Only element 1 of the shield flag array is read, so the array needs at least two
				// elements. False gives the small effect and true the mega one, so exactly one
				// shield effect is spawned.
				if(ScoreCount.PlayerOneShieldBool[1] == false){
					GameObject plShieldSize = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerSmall"), new Vector3(playerHomingXpos, playerHomingYpos, playerHomingZpos), Quaternion.identity) as GameObject; 
					plShieldSize.transform.parent = transform;
				}
				
				if(ScoreCount.PlayerOneShieldBool[1] == true){
					GameObject plShieldSize = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerMega"), new Vector3(playerHomingXpos, playerHomingYpos, playerHomingZpos), Quaternion.identity) as GameObject; 
					plShieldSize.transform.parent = transform;
				}
				
				// The marker moves only after the effects are parented, so they travel with it. It
				// lands 0.3 units along x from the stored player position; for example, a player
				// at (2, 1, 0) puts it at (2.3, 1, 0).
				transform.position = new Vector3(ScoreCount.PlayerOneXpos + 0.3f, ScoreCount.PlayerOneYpos, ScoreCount.PlayerOneZpos);
			}
			
			// The same sequence as above is repeated for players two, three and four, each using
			// its own ScoreCount fields.
			if(subs[i].gameObject.tag == "playerTwo"){
				plNum = 2;
				if(ScoreCount.PlayerTwoHealth < 10){
					GameObject plHealthvLow = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerVLowHealth"), new Vector3(playerHomingXpos, playerHomingYpos, playerHomingZpos), Quaternion.identity) as GameObject; 
					plHealthvLow.transform.parent = transform;
				}
				
				if(ScoreCount.PlayerTwoHealth < 25 && ScoreCount.PlayerTwoHealth >= 10){
					GameObject plHealthLow = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerLowHealth"), new Vector3(playerHomingXpos, playerHomingYpos, playerHomingZpos), Quaternion.identity) as GameObject; 
					plHealthLow.transform.parent = transform;
				}
				
				if(ScoreCount.PlayerTwoHealth >= 25){
					GameObject plHealthNormal = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerNormalHealth"), new Vector3(playerHomingXpos, playerHomingYpos, playerHomingZpos), Quaternion.identity) as GameObject; 
					plHealthNormal.transform.parent = transform;
				}
				
				if(ScoreCount.PlayerTwoEnergySwitch == 2){
					GameObject plEnergyDark = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerDarkEnergy"), new Vector3(playerHomingXpos, playerHomingYpos, playerHomingZpos), Quaternion.identity) as GameObject; 
					plEnergyDark.transform.parent = transform;
				}
				
				if(ScoreCount.PlayerTwoEnergySwitch < 2){
					GameObject plEnergyNormal = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerNormalEnergy"), new Vector3(playerHomingXpos, playerHomingYpos, playerHomingZpos), Quaternion.identity) as GameObject; 
					plEnergyNormal.transform.parent = transform;
				}
				
				if(ScoreCount.PlayerTwoShieldBool[1] == false){
					GameObject plShieldSize = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerSmall"), new Vector3(playerHomingXpos, playerHomingYpos, playerHomingZpos), Quaternion.identity) as GameObject; 
					plShieldSize.transform.parent = transform;
				}
				
				if(ScoreCount.PlayerTwoShieldBool[1] == true){
					GameObject plShieldSize = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerMega"), new Vector3(playerHomingXpos, playerHomingYpos, playerHomingZpos), Quaternion.identity) as GameObject; 
					plShieldSize.transform.parent = transform;
				}
				
				transform.position = new Vector3(ScoreCount.PlayerTwoXpos + 0.3f, ScoreCount.PlayerTwoYpos, ScoreCount.PlayerTwoZpos);
			}
			
			if(subs[i].gameObject.tag == "playerThr"){
				plNum = 3;
				if(ScoreCount.PlayerThrHealth < 10){
					GameObject plHealthvLow = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerVLowHealth"), new Vector3(playerHomingXpos, playerHomingYpos, playerHomingZpos), Quaternion.identity) as GameObject; 
					plHealthvLow.transform.parent = transform;
				}
				
				if(ScoreCount.PlayerThrHealth < 25 && ScoreCount.PlayerThrHealth >= 10){
					GameObject plHealthLow = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerLowHealth"), new Vector3(playerHomingXpos, playerHomingYpos, playerHomingZpos), Quaternion.identity) as GameObject; 
					plHealthLow.transform.parent = transform;
				}
				
				if(ScoreCount.PlayerThrHealth >= 25){
					GameObject plHealthNormal = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerNormalHealth"), new Vector3(playerHomingXpos, playerHomingYpos, playerHomingZpos), Quaternion.identity) as GameObject; 
					plHealthNormal.transform.parent = transform;
				}
				
				if(ScoreCount.PlayerThrEnergySwitch == 2){
					GameObject plEnergyDark = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerDarkEnergy"), new Vector3(playerHomingXpos, playerHomingYpos, playerHomingZpos), Quaternion.identity) as GameObject; 
					plEnergyDark.transform.parent = transform;
				}
				
				if(ScoreCount.PlayerThrEnergySwitch < 2){
					GameObject plEnergyNormal = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerNormalEnergy"), new Vector3(playerHomingXpos, playerHomingYpos, playerHomingZpos), Quaternion.identity) as GameObject; 
					plEnergyNormal.transform.parent = transform;
				}
				
				if(ScoreCount.PlayerThrShieldBool[1] == false){
					GameObject plShieldSize = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerSmall"), new Vector3(playerHomingXpos, playerHomingYpos, playerHomingZpos), Quaternion.identity) as GameObject; 
					plShieldSize.transform.parent = transform;
				}
				
				if(ScoreCount.PlayerThrShieldBool[1] == true){
					GameObject plShieldSize = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerMega"), new Vector3(playerHomingXpos, playerHomingYpos, playerHomingZpos), Quaternion.identity) as GameObject; 
					plShieldSize.transform.parent = transform;
				}
				
				transform.position = new Vector3(ScoreCount.PlayerThrXpos + 0.3f, ScoreCount.PlayerThrYpos, ScoreCount.PlayerThrZpos);
			}
			
			if(subs[i].gameObject.tag == "playerFor"){
				plNum = 4;
				if(ScoreCount.PlayerForHealth < 10){
					GameObject plHealthvLow = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerVLowHealth"), new Vector3(playerHomingXpos, playerHomingYpos, playerHomingZpos), Quaternion.identity) as GameObject; 
					plHealthvLow.transform.parent = transform;
				}
				
				if(ScoreCount.PlayerForHealth < 25 && ScoreCount.PlayerForHealth >= 10){
					GameObject plHealthLow = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerLowHealth"), new Vector3(playerHomingXpos, playerHomingYpos, playerHomingZpos), Quaternion.identity) as GameObject; 
					plHealthLow.transform.parent = transform;
				}
				
				if(ScoreCount.PlayerForHealth >= 25){
					GameObject plHealthNormal = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerNormalHealth"), new Vector3(playerHomingXpos, playerHomingYpos, playerHomingZpos), Quaternion.identity) as GameObject; 
					plHealthNormal.transform.parent = transform;
				}
				
				if(ScoreCount.PlayerForEnergySwitch == 2){
					GameObject plEnergyDark = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerDarkEnergy"), new Vector3(playerHomingXpos, playerHomingYpos, playerHomingZpos), Quaternion.identity) as GameObject; 
					plEnergyDark.transform.parent = transform;
				}
				
				if(ScoreCount.PlayerForEnergySwitch < 2){
					GameObject plEnergyNormal = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerNormalEnergy"), new Vector3(playerHomingXpos, playerHomingYpos, playerHomingZpos), Quaternion.identity) as GameObject; 
					plEnergyNormal.transform.parent = transform;
				}
				
				if(ScoreCount.PlayerForShieldBool[1] == false){
					GameObject plShieldSize = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerSmall"), new Vector3(playerHomingXpos, playerHomingYpos, playerHomingZpos), Quaternion.identity) as GameObject; 
					plShieldSize.transform.parent = transform;
				}
				
				if(ScoreCount.PlayerForShieldBool[1] == true){
					GameObject plShieldSize = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerMega"), new Vector3(playerHomingXpos, playerHomingYpos, playerHomingZpos), Quaternion.identity) as GameObject; 
					plShieldSize.transform.parent = transform;
				}
				
				transform.position = new Vector3(ScoreCount.PlayerForXpos + 0.3f, ScoreCount.PlayerForYpos, ScoreCount.PlayerForZpos);
			}
		}
		
	}
	
	// Update is called once per frame
	void Update () {
		// Reloading from the transform picks up any move made elsewhere, for example through the
		// parent moving, before the step is taken.
		playerHomingXpos = transform.position.x;
		playerHomingYpos = transform.position.y;
		playerHomingZpos = transform.position.z;		
			
		
		// Only the parent's x and y are followed. The marker must have a parent, or this read
		// throws.
		homingTargetXpos = transform.parent.transform.position.x;
		homingTargetYpos = transform.parent.transform.position.y;
		
		// Exact float equality works here because MoveTowards returns the target value itself once
		// the remaining gap is no larger than one step.
		if(playerHomingXpos != homingTargetXpos || playerHomingYpos != homingTargetYpos){
			// Each axis moves up to 6 units per second on its own, so a diagonal approach can
			// cover about 8.5 units per second. At 60 frames per second a step is about 0.1, so
			// the 0.3 offset from Start closes in three frames if the parent sits at the stored
			// player position.
			playerHomingXpos = Mathf.MoveTowards(playerHomingXpos, homingTargetXpos, 6 * Time.deltaTime);
			playerHomingYpos = Mathf.MoveTowards(playerHomingYpos, homingTargetYpos, 6 * Time.deltaTime);
			
			transform.position = new Vector3(playerHomingXpos, playerHomingYpos, playerHomingZpos);
			
			// This is true only on the frame the marker arrives. On later frames the outer test
			// fails, so the arrival effect spawns once per approach and again only after the
			// parent moves away and the marker catches up.
			if(playerHomingXpos == homingTargetXpos && playerHomingYpos == homingTargetYpos){
				
				
				// The arrival effect is parented to the marker, so it follows any later homing and
				// is destroyed along with the marker.
				if(plNum == 1){
					GameObject objHomingExplosion = Instantiate(Resources.Load("Prefabs/2D/Weaponry/homingTargetEnterPlayerOne"), new Vector3(playerHomingXpos, playerHomingYpos, playerHomingZpos), Quaternion.identity) as GameObject; 
					objHomingExplosion.transform.parent = transform;
				}
				
				if(plNum == 2){
					GameObject objHomingExplosion = Instantiate(Resources.Load("Prefabs/2D/Weaponry/homingTargetEnterPlayerTwo"), new Vector3(playerHomingXpos, playerHomingYpos, playerHomingZpos), Quaternion.identity) as GameObject; 
					objHomingExplosion.transform.parent = transform;
				}
				
				if(plNum == 3){
					GameObject objHomingExplosion = Instantiate(Resources.Load("Prefabs/2D/Weaponry/homingTargetEnterPlayerThr"), new Vector3(playerHomingXpos, playerHomingYpos, playerHomingZpos), Quaternion.identity) as GameObject; 
					objHomingExplosion.transform.parent = transform;
				}
				
				if(plNum == 4){
					GameObject objHomingExplosion = Instantiate(Resources.Load("Prefabs/2D/Weaponry/homingTargetEnterPlayerFor"), new Vector3(playerHomingXpos, playerHomingYpos, playerHomingZpos), Quaternion.identity) as GameObject; 
					objHomingExplosion.transform.parent = transform;
				}
			}
		}
		
		// The cached position is written back every frame, including frames where no homing step
		// ran.
		transform.position = new Vector3(playerHomingXpos, playerHomingYpos, playerHomingZpos);
	}
	
	
	public void OnTriggerEnter (Collider other) {
		// The parent check comes first, so colliders without a parent are skipped instead of
		// throwing. Destroy takes effect after the current frame's updates and also removes every
		// effect parented to the marker.
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "homingFiv") {
			Destroy(gameObject);
		}
	}
}
