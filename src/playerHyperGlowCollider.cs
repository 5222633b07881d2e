/*
 * Keeps a player's BoxCollider size and orientation in step with that player's shield flag and
 * flip rotation in ScoreCount. Start turns the object's tag into a player number from 1 to 10.
 * Each Update reads that player's rotation and the shield flag at index 1, resizes the collider,
 * and then sets the object's Euler angles from the rotation. With an unmatched tag the number
 * stays 0, so the collider is never resized and the rotation stays 0, which leaves the orientation
 * untouched.
 */
using UnityEngine;

public class playerHyperGlowCollider : MonoBehaviour {

	/// <summary>
	/// This stays 0 until Start matches a tag; Update only handles the values 1 to 10.
	/// </summary>
	int hyperGlowPlayerNum;
	/// <summary>
	/// Overwritten every frame for a matched player; for an unmatched one it stays 0, which matches
	/// neither orientation branch at the end of Update.
	/// </summary>
	int hyperGlowFlipRotation;

	// Use this for initialization
	void Start () {
		// Ten tags are mapped here, while the glow animation scripts map only the first four.
		if (this.tag == "playerOne") {
			hyperGlowPlayerNum = 1;
		}
		if (this.tag == "playerTwo") {
			hyperGlowPlayerNum = 2;
		}
		if (this.tag == "playerThr") {
			hyperGlowPlayerNum = 3;
		}
		if (this.tag == "playerFor") {
			hyperGlowPlayerNum = 4;
		}
		if (this.tag == "playerFiv") {
			hyperGlowPlayerNum = 5;
		}
		if (this.tag == "playerSix") {
			hyperGlowPlayerNum = 6;
		}
		if (this.tag == "playerSev") {
			hyperGlowPlayerNum = 7;
		}
		if (this.tag == "playerEig") {
			hyperGlowPlayerNum = 8;
		}
		if (this.tag == "playerNin") {
			hyperGlowPlayerNum = 9;
		}
		if (this.tag == "playerTen") {
			hyperGlowPlayerNum = 10;
		}
	}

	// Update is called once per frame
	void Update () {

		// Each player block fetches the BoxCollider again every frame. The flag at index 1 of the
		// shield array picks between a unit box and one widened on X and Z only, for example 1 ×
		// 1.25 = 1.25 while Y stays 1.
		if (hyperGlowPlayerNum == 1) {
			hyperGlowFlipRotation = ScoreCount.PlayerFlipRotation;
			// The false and true tests are separate ifs, but a bool always satisfies exactly one
			// of them, so the size is written once per frame.
			if (ScoreCount.PlayerOneShieldBool [1] == false) {
				BoxCollider hyperGlowOneCollider = transform.GetComponent<BoxCollider> ();
				hyperGlowOneCollider.size = new Vector3 (1f, 1f, 1f);
			}
			if (ScoreCount.PlayerOneShieldBool [1] == true) {
				BoxCollider hyperGlowOneCollider = transform.GetComponent<BoxCollider> ();
				hyperGlowOneCollider.size = new Vector3 (1.25f, 1f, 1.25f);
			}

		}
		// Player two follows the same pattern, reading the PlayerTwo rotation and shield values.
		if (hyperGlowPlayerNum == 2) {
			hyperGlowFlipRotation = ScoreCount.PlayerTwoFlipRotation;
			if (ScoreCount.PlayerTwoShieldBool [1] == false) {
				BoxCollider hyperGlowOneCollider = transform.GetComponent<BoxCollider> ();
				hyperGlowOneCollider.size = new Vector3 (1f, 1f, 1f);
			}
			if (ScoreCount.PlayerTwoShieldBool [1] == true) {
				BoxCollider hyperGlowOneCollider = transform.GetComponent<BoxCollider> ();
				hyperGlowOneCollider.size = new Vector3 (1.25f, 1f, 1.25f);
			}
		}
		// Player three reads the PlayerThr rotation and shield values.
		if (hyperGlowPlayerNum == 3) {
			hyperGlowFlipRotation = ScoreCount.PlayerThrFlipRotation;
			if (ScoreCount.PlayerThrShieldBool [1] == false) {
				BoxCollider hyperGlowOneCollider = transform.GetComponent<BoxCollider> ();
				hyperGlowOneCollider.size = new Vector3 (1f, 1f, 1f);
			}
			if (ScoreCount.PlayerThrShieldBool [1] == true) {
				BoxCollider hyperGlowOneCollider = transform.GetComponent<BoxCollider> ();
				hyperGlowOneCollider.size = new Vector3 (1.25f, 1f, 1.25f);
			}
		}
		// Player four reads the PlayerFor rotation and shield values.
		if (hyperGlowPlayerNum == 4) {
			hyperGlowFlipRotation = ScoreCount.PlayerForFlipRotation;
			if (ScoreCount.PlayerForShieldBool [1] == false) {
				BoxCollider hyperGlowOneCollider = transform.GetComponent<BoxCollider> ();
				hyperGlowOneCollider.size = new Vector3 (1f, 1f, 1f);
			}
			if (ScoreCount.PlayerForShieldBool [1] == true) {
				BoxCollider hyperGlowOneCollider = transform.GetComponent<BoxCollider> ();
				hyperGlowOneCollider.size = new Vector3 (1.25f, 1f, 1.25f);
			}
		}
		// Players 5 to 10 take their rotation and shield flag from their own values.
		if (hyperGlowPlayerNum == 5) {
			hyperGlowFlipRotation = ScoreCount.PlayerFivFlipRotation;
			if (ScoreCount.PlayerFivShieldBool [1] == false) {
				BoxCollider hyperGlowOneCollider = transform.GetComponent<BoxCollider> ();
				hyperGlowOneCollider.size = new Vector3 (1f, 1f, 1f);
			}
			if (ScoreCount.PlayerFivShieldBool [1] == true) {
				BoxCollider hyperGlowOneCollider = transform.GetComponent<BoxCollider> ();
				hyperGlowOneCollider.size = new Vector3 (1.25f, 1f, 1.25f);
			}
		}
		// The same resize rule holds here: 1 × 1 × 1 without the flag and 1.25 × 1 × 1.25 with it.
		if (hyperGlowPlayerNum == 6) {
			hyperGlowFlipRotation = ScoreCount.PlayerSixFlipRotation;
			if (ScoreCount.PlayerSixShieldBool [1] == false) {
				BoxCollider hyperGlowOneCollider = transform.GetComponent<BoxCollider> ();
				hyperGlowOneCollider.size = new Vector3 (1f, 1f, 1f);
			}
			if (ScoreCount.PlayerSixShieldBool [1] == true) {
				BoxCollider hyperGlowOneCollider = transform.GetComponent<BoxCollider> ();
				hyperGlowOneCollider.size = new Vector3 (1.25f, 1f, 1.25f);
			}
		}
		if (hyperGlowPlayerNum == 7) {
			hyperGlowFlipRotation = ScoreCount.PlayerSevFlipRotation;
			if (ScoreCount.PlayerSevShieldBool [1] == false) {
				BoxCollider hyperGlowOneCollider = transform.GetComponent<BoxCollider> ();
				hyperGlowOneCollider.size = new Vector3 (1f, 1f, 1f);
			}
			if (ScoreCount.PlayerSevShieldBool [1] == true) {
				BoxCollider hyperGlowOneCollider = transform.GetComponent<BoxCollider> ();
				hyperGlowOneCollider.size = new Vector3 (1.25f, 1f, 1.25f);
			}
		}
		if (hyperGlowPlayerNum == 8) {
			hyperGlowFlipRotation = ScoreCount.PlayerEigFlipRotation;
			if (ScoreCount.PlayerEigShieldBool [1] == false) {
				BoxCollider hyperGlowOneCollider = transform.GetComponent<BoxCollider> ();
				hyperGlowOneCollider.size = new Vector3 (1f, 1f, 1f);
			}
			if (ScoreCount.PlayerEigShieldBool [1] == true) {
				BoxCollider hyperGlowOneCollider = transform.GetComponent<BoxCollider> ();
				hyperGlowOneCollider.size = new Vector3 (1.25f, 1f, 1.25f);
			}
		}
		if (hyperGlowPlayerNum == 9) {
			hyperGlowFlipRotation = ScoreCount.PlayerNinFlipRotation;
			if (ScoreCount.PlayerNinShieldBool [1] == false) {
				BoxCollider hyperGlowOneCollider = transform.GetComponent<BoxCollider> ();
				hyperGlowOneCollider.size = new Vector3 (1f, 1f, 1f);
			}
			if (ScoreCount.PlayerNinShieldBool [1] == true) {
				BoxCollider hyperGlowOneCollider = transform.GetComponent<BoxCollider> ();
				hyperGlowOneCollider.size = new Vector3 (1.25f, 1f, 1.25f);
			}
		}
		// The last mapped player; any number above 10 could not be produced by Start.
		if (hyperGlowPlayerNum == 10) {
			hyperGlowFlipRotation = ScoreCount.PlayerTenFlipRotation;
			if (ScoreCount.PlayerTenShieldBool [1] == false) {
				BoxCollider hyperGlowOneCollider = transform.GetComponent<BoxCollider> ();
				hyperGlowOneCollider.size = new Vector3 (1f, 1f, 1f);
			}
			if (ScoreCount.PlayerTenShieldBool [1] == true) {
				BoxCollider hyperGlowOneCollider = transform.GetComponent<BoxCollider> ();
				hyperGlowOneCollider.size = new Vector3 (1.25f, 1f, 1.25f);
			}
		}

		// Rotations 1 and 3 share the upright angles, and 2 and 4 share a 90-degree tilt about X.
		// This matches the glow animators, where 2 and 4 both select the top state. Any other
		// value keeps the last orientation set.
		if (hyperGlowFlipRotation == 1 || hyperGlowFlipRotation == 3) {
			transform.eulerAngles = new Vector3 (0, 0, 0);
		}

		// Absolute angles are assigned rather than added, so repeating this every frame does not
		// build up any rotation.
		if (hyperGlowFlipRotation == 2 || hyperGlowFlipRotation == 4) {
			transform.eulerAngles = new Vector3 (90, 0, 0);
		}
	}
}
