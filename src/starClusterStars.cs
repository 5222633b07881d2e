/*
 * Gives one cluster star a random color sprite when it starts; Update does nothing.
 */
using UnityEngine;

public class starClusterStars : MonoBehaviour {

	// Private variables
	private int starClusterStarType;
	
	// Private objects
	private static SpriteRenderer changeStarClusterStar;
	
	// Public sprite
	public Sprite starClusterStarWhite;
	public Sprite starClusterStarRed;
	public Sprite starClusterStarYellow;
	public Sprite starClusterStarBlue;

	void Start () {
		
		// Assign condition
		changeStarClusterStar = GetComponent<SpriteRenderer> ();
		// The renderer field is static and shared by all instances, and Start sets it and uses it
		// at once.
		if (changeStarClusterStar.sprite == null) {changeStarClusterStar.sprite = starClusterStarWhite;}

		// Assign type
		starClusterStarType = Random.Range (1, 5);

		// Apply type
		if (starClusterStarType == 1) {changeStarClusterStar.sprite = starClusterStarWhite;}
		// The integer roll of 1–4 maps to white, red, yellow and blue, each with a chance of 1/4.
		if (starClusterStarType == 2) {changeStarClusterStar.sprite = starClusterStarRed;}
		if (starClusterStarType == 3) {changeStarClusterStar.sprite = starClusterStarYellow;}
		if (starClusterStarType == 4) {changeStarClusterStar.sprite = starClusterStarBlue;}
	}
	
	void Update () {
	}
}
