/*
 * Moves one enemy shot along a looping path whose centre drifts left each frame, destroying it
 * once it passes a left edge computed from the screen's aspect ratio. On contact with a player
 * ship it removes itself and changes that player's health in the static ScoreCount by 40. It takes
 * health away normally and adds it when shield slot 3 is active.
 */
using UnityEngine;

public class EnemySilverFireBasic : MonoBehaviour
{
	public float silverFireMovement = 0.2f;
	private float silverFireRadius = 0.3f;
	public float silverFireXpos;
	private float silverFireYpos;
	private float silverFireZpos;
	private float silverFireMovementTimer;
	private float silverFireCenterXpos;
	private float silverFireCenterYpos;
	private int plNum;
	private float windowW;
	private float windowH;
	private float negXLimit;
	
	
	void Start () {
		// The orbit centre starts 0.2 units left of the spawn point, so the path is not centred on
		// where the shot appeared.
		silverFireCenterXpos = transform.position.x - 0.2f;
		silverFireCenterYpos = transform.position.y;
		silverFireXpos = transform.position.x;
		silverFireYpos = transform.position.y;
		silverFireZpos = transform.position.z;
		// Any copy spawned larger than unit scale on x is removed at once.
		if (transform.localScale.x > 1) {
			Destroy (gameObject);
		}
	} 
	
	 
	
	void Update()
	{
		// Grows by a tenth of elapsed seconds, so the angle below advances 10 units per second;
		// Mathf.Cos takes radians.
		silverFireMovementTimer += Time.deltaTime / 10;
		// The drift is a fixed amount per frame: 0.2 / 6.25 = 0.032 units, so its speed depends on
		// frame rate.
		silverFireCenterXpos -= silverFireMovement /6.25f;
		
		silverFireXpos = transform.position.x;
		silverFireYpos = transform.position.y;
		silverFireZpos = transform.position.z;
		
		float angle = silverFireMovementTimer * 100; 
		float inverse = 360 - angle;
		// Position is the drifting centre plus a 0.3-radius offset from the cosine terms,
		// replacing the position read just above.
		silverFireXpos = silverFireRadius * Mathf.Cos(inverse) + silverFireCenterXpos;
		silverFireYpos = silverFireRadius * Mathf.Cos(inverse + 90) + silverFireCenterYpos;
		transform.position = new Vector3(silverFireXpos, silverFireYpos, silverFireZpos);
		
		windowW = Screen.width;
		windowH = Screen.height;
		// For a 1920 by 1080 window: 1.778 / -0.5805 = -3.06, minus 1.5 gives a limit near x =
		// -4.56.
		negXLimit = ((windowW / windowH / -0.5805f) - 1.5f );
		if (silverFireXpos < negXLimit) {
			Destroy (gameObject);
		}

	}
	
	void OnTriggerEnter (Collider other)
	{	
		// GetComponentsInChildren includes the collider's own transform; plNum ends up as the last
		// player tag found and keeps its value between contacts.
		Transform[] crBonusTransform = other.GetComponentsInChildren<Transform>();	
		for (int i = 0; i < crBonusTransform.Length; i++)
		{
			Transform trBonusTransform = crBonusTransform[i];
			if (trBonusTransform.transform.gameObject.tag == "playerOne")
			{
				plNum = 1;
			}
			if (trBonusTransform.transform.gameObject.tag == "playerTwo")
			{
				plNum = 2;
			}
			if (trBonusTransform.transform.gameObject.tag == "playerThr")
			{
				plNum = 3;
			}
			if (trBonusTransform.transform.gameObject.tag == "playerFor")
			{
				plNum = 4;
			}
		}
		if (other.tag == "playerShip" && plNum == 1 && ScoreCount.PlayerOneHealthSwitch) {
			// Destroy is deferred to the end of the frame, so the health change below still runs.
			Destroy (gameObject);
			if (!ScoreCount.PlayerOneShieldBool[3]) {
				ScoreCount.PlayerOneHealth -= 40;
			}
			if (ScoreCount.PlayerOneShieldBool[3]) {
				ScoreCount.PlayerOneHealth += 40;
			}
		}
		if (other.tag == "playerShip" && plNum == 2 && ScoreCount.PlayerTwoHealthSwitch) {
			Destroy (gameObject);
			if (!ScoreCount.PlayerTwoShieldBool[3]) {
				ScoreCount.PlayerTwoHealth -= 40;
			}
			if (ScoreCount.PlayerTwoShieldBool[3]) {
				ScoreCount.PlayerTwoHealth += 40;
			}
		}
		if (other.tag == "playerShip" && plNum == 3 && ScoreCount.PlayerThrHealthSwitch) {
			Destroy (gameObject);
			if (!ScoreCount.PlayerThrShieldBool[3]) {
				ScoreCount.PlayerThrHealth -= 40;
			}
			if (ScoreCount.PlayerThrShieldBool[3]) {
				ScoreCount.PlayerThrHealth += 40;
			}
		}
		if (other.tag == "playerShip" && plNum == 4 && ScoreCount.PlayerForHealthSwitch) {
			Destroy (gameObject);
			if (!ScoreCount.PlayerForShieldBool[3]) {
				ScoreCount.PlayerForHealth -= 40;
			}
			if (ScoreCount.PlayerForShieldBool[3]) {
				ScoreCount.PlayerForHealth += 40;
			}
		}
	}
}
