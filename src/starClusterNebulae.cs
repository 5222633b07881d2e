/*
 * Gives one cluster nebula a random sprite from its Inspector slots when it starts. It has no
 * per-frame behavior.
 */
using UnityEngine;

public class starClusterNebulae : MonoBehaviour {
		
	// Private ints
	private int starClusterNebulaType;
	
	// Private objects
	private static SpriteRenderer changeStarClusterNebula;
	
	// Public sprites
	public Sprite starClusterNebula1;
	public Sprite starClusterNebula2;
	public Sprite starClusterNebula3;
	public Sprite starClusterNebula4;
	public Sprite starClusterNebula5;
	public Sprite starClusterNebula6;
	public Sprite starClusterNebula7;
	

	void Start () {
				
		// Assign condition
		changeStarClusterNebula = GetComponent<SpriteRenderer> ();
		// changeStarClusterNebula is static and shared by all instances. Start sets it and uses it
		// immediately, so each nebula writes to its own renderer.
		if (changeStarClusterNebula.sprite == null) {changeStarClusterNebula.sprite = starClusterNebula1;}
		
		// Assign background type
		starClusterNebulaType = Random.Range (2, 8);
		
		// Apply type
		if (starClusterNebulaType == 1) {changeStarClusterNebula.sprite = starClusterNebula1;}
		// Integer Random.Range excludes its top, so the roll is 2 to 7. Slots 2–7 are each chosen
		// with a chance of 1/6.
		if (starClusterNebulaType == 2) {changeStarClusterNebula.sprite = starClusterNebula2;}
		if (starClusterNebulaType == 3) {changeStarClusterNebula.sprite = starClusterNebula3;}
		if (starClusterNebulaType == 4) {changeStarClusterNebula.sprite = starClusterNebula4;}
		if (starClusterNebulaType == 5) {changeStarClusterNebula.sprite = starClusterNebula5;}
		if (starClusterNebulaType == 6) {changeStarClusterNebula.sprite = starClusterNebula6;}
		if (starClusterNebulaType == 7) {changeStarClusterNebula.sprite = starClusterNebula7;}
	}
	
	void Update () {		
	}
}
