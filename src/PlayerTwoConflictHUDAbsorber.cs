/*
 * Keeps a HUD icon in step with player two's shields by choosing a sprite from
 * ScoreCount.PlayerTwoShieldBool[2] and [3], once in Start and again every frame in Update.
 */
using UnityEngine;


public class PlayerTwoConflictHUDAbsorber : MonoBehaviour {
	
	private static SpriteRenderer PlTwoCHUDAbS;
	public Sprite PlTwoCHUDAbShieldNone;
	public Sprite PlTwoCHUDAbShieldIcon;
	public Sprite PlTwoCHUDPhShieldIcon;


	void Start () {
		
		PlTwoCHUDAbS = GetComponent<SpriteRenderer>();

		// Neither shield on shows the empty icon, only shield 3 the absorber icon, and only shield
		// 2 the phase icon. With both on, no branch matches and the sprite stays as it was.
		if ((!ScoreCount.PlayerTwoShieldBool [3]) && (!ScoreCount.PlayerTwoShieldBool [2])) {
			PlTwoCHUDAbS.sprite = PlTwoCHUDAbShieldNone;
		}

		if (ScoreCount.PlayerTwoShieldBool [3] && (!ScoreCount.PlayerTwoShieldBool [2])) {
			PlTwoCHUDAbS.sprite = PlTwoCHUDAbShieldIcon;
		}

		if (ScoreCount.PlayerTwoShieldBool [2] && (!ScoreCount.PlayerTwoShieldBool [3])) {
			PlTwoCHUDAbS.sprite = PlTwoCHUDPhShieldIcon;
		}
		
	}
	

	void Update () {
		

		if ((!ScoreCount.PlayerTwoShieldBool [3]) && (!ScoreCount.PlayerTwoShieldBool [2])) {
			PlTwoCHUDAbS.sprite = PlTwoCHUDAbShieldNone;
		}

		if (ScoreCount.PlayerTwoShieldBool [3] && (!ScoreCount.PlayerTwoShieldBool [2])) {
			PlTwoCHUDAbS.sprite = PlTwoCHUDAbShieldIcon;
		}

		if (ScoreCount.PlayerTwoShieldBool [2] && (!ScoreCount.PlayerTwoShieldBool [3])) {
			PlTwoCHUDAbS.sprite = PlTwoCHUDPhShieldIcon;
		}
		
	}
}
