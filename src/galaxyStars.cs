/*
 * Gives each galaxy star a white tint with a random opacity between 0.1 and 0.95, and falls back
 * to the white star sprite when the renderer has none.
 */
using UnityEngine;

public class galaxyStars : MonoBehaviour {
	
	private float galaxyStarOpacity;
	
	private static SpriteRenderer ChangeGalaxyStarSprite;
	public Sprite galaxyStarWhite;
	
	// Use this for initialization
	void Start () {
		
		ChangeGalaxyStarSprite = GetComponent<SpriteRenderer> ();	
		if (ChangeGalaxyStarSprite.sprite == null) {
			ChangeGalaxyStarSprite.sprite = galaxyStarWhite;
		}	
		
		galaxyStarOpacity = Random.Range(0.1f, 0.95f);
		ChangeGalaxyStarSprite.color = new Color(1f, 1f, 1f, galaxyStarOpacity);
	}
	
	// Update is called once per frame
	void Update () {
		
	}
}
