/*
 * Moves an enemy projectile along its local left each frame, removes it once it passes a left edge
 * computed from the window's aspect ratio, and on hitting a player ship changes that player's
 * shields or health in the static ScoreCount state. OnTriggerEnter first works out which of four
 * players was hit from tags in the collider's hierarchy. It then runs the per-player block for
 * that number.
 */
using UnityEngine;

public class EnemySilverFire : MonoBehaviour {
	
	public float silverFireXpos;
	private float silverFireYpos;
	private float silverFireZpos;
	public float silverFireMovement = 0.2f;
	
	private int plNum;
	
	private float windowW;
	private float windowH;
	private float negXLimit;
	
	/// <summary>
	/// Objects spawned with an x scale above 1 are removed. Destroy takes effect at the end of the
	/// frame, so the sound below still starts.
	/// </summary>
	void Start(){
		if(transform.localScale.x > 1.0F){
			Destroy(gameObject);
		}
		GetComponent<AudioSource>().Play();
	}
	
	void Update () {
		
		// Position is read before this frame's move, so the edge check below uses last frame's x.
		silverFireXpos = transform.position.x;
		silverFireYpos = transform.position.y;
		silverFireZpos = transform.position.z;
		
		// Each frame the object steps by silverFireMovement/6.25, which is 0.032 units at the
		// default 0.2. The step is not scaled by Time.deltaTime.
		transform.position += -transform.right * silverFireMovement/6.25F;
		transform.Rotate(0.0F,0.0F,0.0F);
		
		windowW = Screen.width;
		windowH = Screen.height;
		// For a 1920x1080 window, 1.7778/-0.5805 is about -3.0625, and subtracting 1.5 gives a
		// limit near -4.56. Wider windows push the limit further left.
		negXLimit = (((windowW/windowH)/-0.5805F)-1.5F);
		
		if(silverFireXpos < negXLimit){
			Destroy(gameObject);
		}
	}
	
	void OnTriggerEnter(Collider other){
		// The collider's own transform is included. plNum is a field and each matching tag
		// overwrites it, so the last tagged transform wins. If none match, the value from an
		// earlier hit is kept.
		Transform[] allComponents = other.GetComponentsInChildren<Transform>();
		
		for(int i = 0;i<allComponents.Length;i++){
			
			print("other.tag: " + allComponents[i].transform.gameObject.tag);
			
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

		// The collider itself must be tagged playerShip and that player's health switch must be
		// on. Otherwise the shot is not destroyed and keeps flying.
		if(other.tag == "playerShip" && plNum == 1 && ScoreCount.PlayerOneHealthSwitch){
			Destroy(gameObject);
			
			// Shield slot 2 absorbs the hit entirely. Otherwise slot 0 takes 50 off shield count 0
			// and leaves health alone. Health changes only when slots 0, 1 and 2 are all clear: it
			// drops 50 and a hurt glow spawns at the player's stored position, or it rises 50 when
			// slot 3 is set.
			if(!ScoreCount.PlayerOneShieldBool[2]){
				if(ScoreCount.PlayerOneShieldBool[0]){ScoreCount.PlayerOneShieldCount[0] = ScoreCount.PlayerOneShieldCount[0] - 50;}
				
				if(!ScoreCount.PlayerOneShieldBool[0] && !ScoreCount.PlayerOneShieldBool[1] && !ScoreCount.PlayerOneShieldBool[2]){
					
						if(!ScoreCount.PlayerOneShieldBool[3]){
							ScoreCount.PlayerOneHealth -= 50.0F;
							GameObject tempDyingGlow = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/playerOneHurtGlow"),new Vector3(ScoreCount.PlayerOneXpos,ScoreCount.PlayerOneYpos,ScoreCount.PlayerOneZpos),Quaternion.identity) as GameObject;
						}
						if(ScoreCount.PlayerOneShieldBool[3]){ScoreCount.PlayerOneHealth += 50.0F;}
				}
			}
		}
		
		if(other.tag == "playerShip" && plNum == 2 && ScoreCount.PlayerTwoHealthSwitch){
			Destroy(gameObject);
			
			if(!ScoreCount.PlayerTwoShieldBool[2]){
				if(ScoreCount.PlayerTwoShieldBool[0]){ScoreCount.PlayerTwoShieldCount[0] = ScoreCount.PlayerTwoShieldCount[0] - 50;}
				
				if(!ScoreCount.PlayerTwoShieldBool[0] && !ScoreCount.PlayerTwoShieldBool[1] && !ScoreCount.PlayerTwoShieldBool[2]){
					
						if(!ScoreCount.PlayerTwoShieldBool[3]){
							ScoreCount.PlayerTwoHealth -= 50.0F;
							GameObject tempDyingGlow = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/playerTwoHurtGlow"),new Vector3(ScoreCount.PlayerTwoXpos,ScoreCount.PlayerTwoYpos,ScoreCount.PlayerTwoZpos),Quaternion.identity) as GameObject;
						}
						if(ScoreCount.PlayerTwoShieldBool[3]){ScoreCount.PlayerTwoHealth += 50.0F;}
				}
			}
	
		}
		
		if(other.tag == "playerShip" && plNum == 3 && ScoreCount.PlayerThrHealthSwitch){
			Destroy(gameObject);
			
			if(!ScoreCount.PlayerThrShieldBool[2]){
				if(ScoreCount.PlayerThrShieldBool[0]){ScoreCount.PlayerThrShieldCount[0] = ScoreCount.PlayerThrShieldCount[0] - 50;}
				
				if(!ScoreCount.PlayerThrShieldBool[0] && !ScoreCount.PlayerThrShieldBool[1] && !ScoreCount.PlayerThrShieldBool[2]){
					
						if(!ScoreCount.PlayerThrShieldBool[3]){
							ScoreCount.PlayerThrHealth -= 50.0F;
							GameObject tempDyingGlow = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/playerThrHurtGlow"),new Vector3(ScoreCount.PlayerThrXpos,ScoreCount.PlayerThrYpos,ScoreCount.PlayerThrZpos),Quaternion.identity) as GameObject;
						}
						if(ScoreCount.PlayerThrShieldBool[3]){ScoreCount.PlayerThrHealth += 50.0F;}
				}
			}
		}
		
		if(other.tag == "playerShip" && plNum == 4 && ScoreCount.PlayerForHealthSwitch){
			Destroy(gameObject);
			
			if(!ScoreCount.PlayerForShieldBool[2]){
				if(ScoreCount.PlayerForShieldBool[0]){ScoreCount.PlayerForShieldCount[0] = ScoreCount.PlayerForShieldCount[0] - 50;}
				
				if(!ScoreCount.PlayerForShieldBool[0] && !ScoreCount.PlayerForShieldBool[1] && !ScoreCount.PlayerForShieldBool[2]){
					
						if(!ScoreCount.PlayerForShieldBool[3]){
							ScoreCount.PlayerForHealth -= 50.0F;
							GameObject tempDyingGlow = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/playerForHurtGlow"),new Vector3(ScoreCount.PlayerForXpos,ScoreCount.PlayerForYpos,ScoreCount.PlayerForZpos),Quaternion.identity) as GameObject;
						}
						if(ScoreCount.PlayerForShieldBool[3]){ScoreCount.PlayerForHealth += 50.0F;}
				}
			}
		}
	}
}	
