/*
 * Each frame sets this object's sprite to activePlayerFor while ScoreCount.debugPlayerForActive is
 * true and to inactivePlayerFor otherwise; Start caches the renderer and gives a blank one the
 * active image.
 */
using UnityEngine;

public class debugCPanelActivePlayerFor : MonoBehaviour {

	public Sprite activePlayerFor;
	public Sprite inactivePlayerFor;

	/// <summary>
	/// Static: it holds the renderer of the last instance to run Start.
	/// </summary>
	static SpriteRenderer activatePlayerFor;
	
	void Start () {
		activatePlayerFor = GetComponent<SpriteRenderer> ();
		if (activatePlayerFor.sprite == null) {
			activatePlayerFor.sprite = activePlayerFor;
		}
	}
	
	// Update is called once per frame
	void Update () {
		ChangeActivePlayerFor ();
	}

	void ChangeActivePlayerFor () {
		if (ScoreCount.debugPlayerForActive == true) {
			activatePlayerFor.sprite = activePlayerFor;
		}

		if (ScoreCount.debugPlayerForActive == false) {
			activatePlayerFor.sprite = inactivePlayerFor;
		}
	}
}
