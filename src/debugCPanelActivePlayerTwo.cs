/*
 * Each frame sets this object's sprite to activePlayerTwo while ScoreCount.debugPlayerTwoActive is
 * true and to inactivePlayerTwo otherwise; Start caches the renderer and gives a blank one the
 * active image.
 */
using UnityEngine;

public class debugCPanelActivePlayerTwo : MonoBehaviour {

	public Sprite activePlayerTwo;
	public Sprite inactivePlayerTwo;

	/// <summary>
	/// Static: it holds the renderer of the last instance to run Start.
	/// </summary>
	static SpriteRenderer activatePlayerTwo;
	
	void Start () {
		activatePlayerTwo = GetComponent<SpriteRenderer> ();
		if (activatePlayerTwo.sprite == null) {
			activatePlayerTwo.sprite = activePlayerTwo;
		}
	}
	
	// Update is called once per frame
	void Update () {
		ChangeActivePlayerTwo ();
	}

	void ChangeActivePlayerTwo () {
		if (ScoreCount.debugPlayerTwoActive == true) {
			activatePlayerTwo.sprite = activePlayerTwo;
		}
		
		if (ScoreCount.debugPlayerTwoActive == false) {
			activatePlayerTwo.sprite = inactivePlayerTwo;
		}
	}
}
