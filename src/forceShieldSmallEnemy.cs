/*
 * Shows an enemy's small shield sprite, which steps down as enemyForceStamina drops; something
 * outside this script must lower the stamina.
 */
using UnityEngine;

public class forceShieldSmallEnemy : MonoBehaviour {
	public int enemyForceSpawn;
	/// <summary>
	/// Starts at 4, which matches the full sprite enemyForceSmall4.
	/// </summary>
	public int enemyForceStamina = 4;
	
	public Sprite enemyForceSmall4;
	public Sprite enemyForceSmall3;
	public Sprite enemyForceSmall2;
	public Sprite enemyForceSmall1;
	
	SpriteRenderer enemyForceShieldChange;
	
	// Use this for initialization
	void Start () {
		enemyForceShieldChange = GetComponent<SpriteRenderer> ();
		
		if (enemyForceShieldChange.sprite == null) {
			enemyForceShieldChange.sprite = enemyForceSmall4;
		}
	}
	
	// Update is called once per frame
	void Update () {
		enemyShieldChange ();
	}
	
	void enemyShieldChange () {
		// Only the values 4 to 1 map to a sprite. Zero, negative values or values above 4 leave
		// the current sprite unchanged.
		if (enemyForceStamina == 4) {
			enemyForceShieldChange.sprite = enemyForceSmall4;
		}
		if (enemyForceStamina == 3) {
			enemyForceShieldChange.sprite = enemyForceSmall3;
		}
		if (enemyForceStamina == 2) {
			enemyForceShieldChange.sprite = enemyForceSmall2;
		}
		if (enemyForceStamina == 1) {
			enemyForceShieldChange.sprite = enemyForceSmall1;
		}
	}
	
	void OnTriggerEnter() {
	}
}
