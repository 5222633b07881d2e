/*
 * Each frame sets this object's sprite to activePlayerOne while ScoreCount.debugPlayerOneActive is
 * true and to inactivePlayerOne otherwise; Start caches the renderer and gives a blank one the
 * active image.
 */
using UnityEngine;

public class debugCPanelActivePlayerOne : MonoBehaviour {

	public Sprite activePlayerOne;
	public Sprite inactivePlayerOne;

	/// <summary>
	/// Static: it holds the renderer of the last instance to run Start.
	/// </summary>
	static SpriteRenderer activatePlayerOne;

	void Start () {
		activatePlayerOne = GetComponent<SpriteRenderer> ();
		if (activatePlayerOne.sprite == null) {
			activatePlayerOne.sprite = activePlayerOne;
		}
	}
	
	// Update is called once per frame
	void Update () {
		ChangeActivePlayerOne ();
	}

	void ChangeActivePlayerOne () {
		if (ScoreCount.debugPlayerOneActive == true) {
			activatePlayerOne.sprite = activePlayerOne;
		}

		if (ScoreCount.debugPlayerOneActive == false) {
			activatePlayerOne.sprite = inactivePlayerOne;
		}
	}
}
