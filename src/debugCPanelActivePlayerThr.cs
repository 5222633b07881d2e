/*
 * Each frame sets this object's sprite to activePlayerThr while ScoreCount.debugPlayerThrActive is
 * true and to inactivePlayerThr otherwise; Start caches the renderer and gives a blank one the
 * active image.
 */
using UnityEngine;

public class debugCPanelActivePlayerThr : MonoBehaviour {

	public Sprite activePlayerThr;
	public Sprite inactivePlayerThr;

	/// <summary>
	/// Static: it holds the renderer of the last instance to run Start.
	/// </summary>
	static SpriteRenderer activatePlayerThr;
	
	void Start () {
		activatePlayerThr = GetComponent<SpriteRenderer> ();
		if (activatePlayerThr.sprite == null) {
			activatePlayerThr.sprite = activePlayerThr;
		}
	}
	
	// Update is called once per frame
	void Update () {
		ChangeActivePlayerThr ();
	}

	void ChangeActivePlayerThr () {
		if (ScoreCount.debugPlayerThrActive == true) {
			activatePlayerThr.sprite = activePlayerThr;
		}

		if (ScoreCount.debugPlayerThrActive == false) {
			activatePlayerThr.sprite = inactivePlayerThr;
		}
	}
}
