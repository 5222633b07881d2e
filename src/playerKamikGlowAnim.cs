/*
 * Drives the small kamik glow Animator for one of four players from values held in ScoreCount.
 * Start maps the object's tag to a player number once. Each Update reads that player's flip
 * rotation and maps it to one of three kamikGlowRotate codes through changekamikGlowSmallState. It
 * then records which kamik glow state layer 0 is playing and chooses animator layer 0 or 1 from
 * the player's shield flag. An unrecognised tag leaves the player number at 0, so the Animator
 * parameters and layer weights are never written.
 */
using UnityEngine;

public class playerKamikGlowAnim : MonoBehaviour {

	/// <summary>
	/// These flags track the layer 0 state by name (kamikGlowSide, kamikGlowTop, kamikGlowFlip);
	/// when none of the names match, they keep their previous values.
	/// </summary>
	bool iskamikGlowSmallTop;
	bool iskamikGlowSmallFlip;
	bool iskamikGlowSmallSide = true;
	Animator kamikGlowSmallAnimator;

	int kamikGlowFlipRotation;
	/// <summary>
	/// Side, top and flip map to 0, 1 and 2, the exact values written to kamikGlowRotate.
	/// </summary>
	const int kamikGlowSmallSide = 0, kamikGlowSmallTop = 1, kamikGlowSmallFlip = 2;
	/// <summary>
	/// The current code starts at 0, equal to the side code, so a first side request sends nothing
	/// to the Animator.
	/// </summary>
	int currentkamikGlowSmallAnimState, kamikGlowPlayerNum;

	void Start () {
		kamikGlowSmallAnimator = GetComponent<Animator> ();

		if (this.tag == "playerOne") {
			kamikGlowPlayerNum = 1;
		}
		if (this.tag == "playerTwo") {
			kamikGlowPlayerNum = 2;
		}
		if (this.tag == "playerThr") {
			kamikGlowPlayerNum = 3;
		}
		if (this.tag == "playerFor") {
			kamikGlowPlayerNum = 4;
		}
	}

	// Update is called once per frame
	void Update () {
		if (kamikGlowPlayerNum == 1) {
			kamikGlowFlipRotation = ScoreCount.PlayerFlipRotation;
		}

		if (kamikGlowPlayerNum == 2) {
			kamikGlowFlipRotation = ScoreCount.PlayerTwoFlipRotation;
		}

		if (kamikGlowPlayerNum == 3) {
			kamikGlowFlipRotation = ScoreCount.PlayerThrFlipRotation;
		}

		if (kamikGlowPlayerNum == 4) {
			kamikGlowFlipRotation = ScoreCount.PlayerForFlipRotation;
		}

		// Rotation 1 gives side, 2 or 4 gives top, and 3 gives flip; any other value leaves the
		// last code in place.
		if (kamikGlowFlipRotation == 1) {
			changekamikGlowSmallState (kamikGlowSmallSide);
		}

		if (kamikGlowFlipRotation == 2 || kamikGlowFlipRotation == 4) {
			changekamikGlowSmallState (kamikGlowSmallTop);
		}

		if (kamikGlowFlipRotation == 3) {
			changekamikGlowSmallState (kamikGlowSmallFlip);
		}

		if (kamikGlowSmallAnimator.GetCurrentAnimatorStateInfo (0).IsName ("kamikGlowSide")) {
			iskamikGlowSmallSide = true;
			iskamikGlowSmallTop = false;
			iskamikGlowSmallFlip = false;
		}

		if (kamikGlowSmallAnimator.GetCurrentAnimatorStateInfo (0).IsName ("kamikGlowTop")) {
			iskamikGlowSmallSide = false;
			iskamikGlowSmallTop = true;
			iskamikGlowSmallFlip = false;
		}

		if (kamikGlowSmallAnimator.GetCurrentAnimatorStateInfo (0).IsName ("kamikGlowFlip")) {
			iskamikGlowSmallSide = false;
			iskamikGlowSmallTop = false;
			iskamikGlowSmallFlip = true;
		}

		ChangeGlowSizeAnimationLayer ();
	}

	void changekamikGlowSmallState (int kamikGlowSmallState) {
		// Repeated requests for the same code return here, so a steady rotation calls SetInteger
		// only once; for example, 3, 3, 3 sends 2 a single time.
		if (currentkamikGlowSmallAnimState == kamikGlowSmallState) {
			return;
		}

		switch (kamikGlowSmallState) {
		case 0: 
			kamikGlowSmallAnimator.SetInteger ("kamikGlowRotate", 0);
			break;
		case 1: 
			kamikGlowSmallAnimator.SetInteger ("kamikGlowRotate", 1);
			break;
		case 2: 
			kamikGlowSmallAnimator.SetInteger ("kamikGlowRotate", 2);
			break;
		}

		currentkamikGlowSmallAnimState = kamikGlowSmallState;
	}

	/// <summary>
	/// Exactly one of layers 0 and 1 ends at full weight, chosen by index 1 of the player's
	/// ScoreCount shield array: true selects layer 1 and false selects layer 0.
	/// </summary>
	void ChangeGlowSizeAnimationLayer () {

		if (kamikGlowPlayerNum == 1) {
			if (ScoreCount.PlayerOneShieldBool [1] == false) {
				kamikGlowSmallAnimator.SetLayerWeight (0, 1);
				kamikGlowSmallAnimator.SetLayerWeight (1, 0);
			}
			if (ScoreCount.PlayerOneShieldBool [1] == true) {
				kamikGlowSmallAnimator.SetLayerWeight (0, 0);
				kamikGlowSmallAnimator.SetLayerWeight (1, 1);
			}
		}
		if (kamikGlowPlayerNum == 2) {
			if (ScoreCount.PlayerTwoShieldBool [1] == false) {
				kamikGlowSmallAnimator.SetLayerWeight (0, 1);
				kamikGlowSmallAnimator.SetLayerWeight (1, 0);
			}
			if (ScoreCount.PlayerTwoShieldBool [1] == true) {
				kamikGlowSmallAnimator.SetLayerWeight (0, 0);
				kamikGlowSmallAnimator.SetLayerWeight (1, 1);
			}
		}
		if (kamikGlowPlayerNum == 3) {
			if (ScoreCount.PlayerThrShieldBool [1] == false) {
				kamikGlowSmallAnimator.SetLayerWeight (0, 1);
				kamikGlowSmallAnimator.SetLayerWeight (1, 0);
			}
			if (ScoreCount.PlayerThrShieldBool [1] == true) {
				kamikGlowSmallAnimator.SetLayerWeight (0, 0);
				kamikGlowSmallAnimator.SetLayerWeight (1, 1);
			}
		}
		if (kamikGlowPlayerNum == 4) {
			if (ScoreCount.PlayerForShieldBool [1] == false) {
				kamikGlowSmallAnimator.SetLayerWeight (0, 1);
				kamikGlowSmallAnimator.SetLayerWeight (1, 0);
			}
			if (ScoreCount.PlayerForShieldBool [1] == true) {
				kamikGlowSmallAnimator.SetLayerWeight (0, 0);
				kamikGlowSmallAnimator.SetLayerWeight (1, 1);
			}
		}
	}
}
