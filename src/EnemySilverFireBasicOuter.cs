/*
 * Moves an enemy projectile in a circle of radius 0.6 around a centre that drifts left every
 * frame, removes it past x = -5, and on hitting a player ship changes that player's health in
 * ScoreCount by 40. Start fixes the centre 0.4 units left of the spawn point. Update advances both
 * the angle and the centre. OnTriggerEnter resolves the player number from hierarchy tags before
 * applying the hit.
 */
using UnityEngine;

public class EnemySilverFireBasicOuter : MonoBehaviour {
	
	public float silverFireBasicOuterXpos;
	private float silverFireBasicOuterYpos;
	private float silverFireBasicOuterZpos;
	public float silverFireBasicOuterMovement = 0.2f;
	
	private float silverFireBasicOuterMovementTimer;
	private float silverFireBasicOuterCenterXpos;
	private float silverFireBasicOuterCenterYpos;
	private float silverFireBasicOuterRadius = 0.6f;
	
	private int plNum;
	
	void Start(){
		
		silverFireBasicOuterCenterXpos = transform.position.x - 0.4f;
		silverFireBasicOuterCenterYpos = transform.position.y;
		
		silverFireBasicOuterXpos = transform.position.x;
		silverFireBasicOuterYpos = transform.position.y;
		silverFireBasicOuterZpos = transform.position.z;
		
		if(transform.localScale.x > 1.0F){
			Destroy(gameObject);
		}
		
	}
	void Update () {
		
		// The timer starts at 0 and falls by deltaTime/10. After one second it is -0.1, so tempNum
		// is -10 and negNum is 370. The value passed to Mathf.Cos, which takes radians, grows by
		// about 100 per second.
		silverFireBasicOuterMovementTimer -= Time.deltaTime/10.0F;
		// Centre drift is per frame, 0.032 units at the default speed, and does not depend on
		// frame time.
		silverFireBasicOuterCenterXpos -= (silverFireBasicOuterMovement/6.25F);
		
		silverFireBasicOuterXpos = transform.position.x;
		silverFireBasicOuterYpos = transform.position.y;
		silverFireBasicOuterZpos = transform.position.z;
		
		float tempNum = silverFireBasicOuterMovementTimer*100.0F;
		float negNum = 360 - (tempNum);
		
		silverFireBasicOuterXpos = (silverFireBasicOuterRadius * Mathf.Cos((negNum)) + silverFireBasicOuterCenterXpos) ;
		// Y uses the same cosine shifted by 90, which gives the loop its second axis. Z stays at
		// the spawn value.
		silverFireBasicOuterYpos = (silverFireBasicOuterRadius * Mathf.Cos((negNum+90)) + silverFireBasicOuterCenterYpos) ;
		
		transform.position = new Vector3(silverFireBasicOuterXpos,silverFireBasicOuterYpos,silverFireBasicOuterZpos);
		
		if(silverFireBasicOuterXpos < -5.0F){
			Destroy(gameObject);
		}
	}
	
	void OnTriggerEnter(Collider other){
		Transform[] allComponents = other.GetComponentsInChildren<Transform>();
		
		for(int i = 0;i<allComponents.Length;i++){
			
			if(allComponents[i].transform.gameObject.tag == "playerOne"){
				plNum = 1;
			}
			
			if(allComponents[i].transform.gameObject.tag == "playerTwo"){
				plNum = 2;
			}
			
			if(allComponents[i].transform.gameObject.tag == "playerThr"){
				plNum = 3;
			}
			
			if(allComponents[i].transform.gameObject.tag == "playerFor"){
				plNum = 4;
			}
		}
		
		// When shield slot 3 is set, the 40 damage becomes 40 healing. No other shield slot is
		// checked here. With the health switch off, the shot passes through and survives.
		if(other.tag == "playerShip" && plNum == 1 && ScoreCount.PlayerOneHealthSwitch){
			Destroy(gameObject);
			if(!ScoreCount.PlayerOneShieldBool[3]){ScoreCount.PlayerOneHealth = ScoreCount.PlayerOneHealth - 40.0F;}
			if(ScoreCount.PlayerOneShieldBool[3]){ScoreCount.PlayerOneHealth = ScoreCount.PlayerOneHealth + 40.0F;}
		}
		
		if(other.tag == "playerShip" && plNum == 2 && ScoreCount.PlayerTwoHealthSwitch){
			Destroy(gameObject);
			if(!ScoreCount.PlayerTwoShieldBool[3]){ScoreCount.PlayerTwoHealth = ScoreCount.PlayerTwoHealth - 40.0F;}
			if(ScoreCount.PlayerTwoShieldBool[3]){ScoreCount.PlayerTwoHealth = ScoreCount.PlayerTwoHealth + 40.0F;}
		}
		
		if(other.tag == "playerShip" && plNum == 3 && ScoreCount.PlayerThrHealthSwitch){
			Destroy(gameObject);
			if(!ScoreCount.PlayerThrShieldBool[3]){ScoreCount.PlayerThrHealth = ScoreCount.PlayerThrHealth - 40.0F;}
			if(ScoreCount.PlayerThrShieldBool[3]){ScoreCount.PlayerThrHealth = ScoreCount.PlayerThrHealth + 40.0F;}
		}
		
		if(other.tag == "playerShip" && plNum == 4 && ScoreCount.PlayerForHealthSwitch){
			Destroy(gameObject);
			if(!ScoreCount.PlayerForShieldBool[3]){ScoreCount.PlayerForHealth = ScoreCount.PlayerForHealth - 40.0F;}
			if(ScoreCount.PlayerForShieldBool[3]){ScoreCount.PlayerForHealth = ScoreCount.PlayerForHealth + 40.0F;}
		}
	}
}
