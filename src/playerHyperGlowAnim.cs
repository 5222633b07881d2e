/*
 * Drives the small kamik-free hyper glow Animator for one of four players using values held in
 * ScoreCount. Start maps the object's tag to a player number once. Each Update reads that player's
 * flip rotation and turns it into one of three animator codes through changeHyperGlowSmallState.
 * It then records which named state layer 0 is playing and picks the active animator layer from
 * the player's shield flag. A tag other than the four listed leaves the player number at 0, so no
 * rotation is read and no layer weight is ever set.
 */
using UnityEngine;

public class playerHyperGlowAnim : MonoBehaviour {

	/// <summary>
	/// These three flags mirror the state layer 0 is playing: each Update sets exactly one to true
	/// when a state name matches, and leaves all three unchanged when none of the three names
	/// match.
	/// </summary>
	bool isHyperGlowSmallTop;
	bool isHyperGlowSmallFlip;
	bool isHyperGlowSmallSide = true;
	Animator hyperGlowSmallAnimator;

	int hyperGlowFlipRotation;
	/// <summary>
	/// These codes are passed to changeHyperGlowSmallState and written unchanged into the
	/// hyperGlowRotate integer parameter.
	/// </summary>
	const int hyperGlowSmallSide = 0, hyperGlowSmallTop = 1, hyperGlowSmallFlip = 2;
	/// <summary>
	/// Holds the last code sent to the Animator. It starts at 0, the side code, so a first request
	/// for the side state returns early without setting the parameter.
	/// </summary>
	int currentHyperGlowSmallAnimState, hyperGlowPlayerNum;

	void Start () {
		hyperGlowSmallAnimator = GetComponent<Animator> ();

		// Tags are compared one by one; a match sets the number, and no match leaves it at 0.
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
	}

	// Update is called once per frame
	void Update () {
		if (hyperGlowPlayerNum == 1) {
			hyperGlowFlipRotation = ScoreCount.PlayerFlipRotation;
		}

		if (hyperGlowPlayerNum == 2) {
			hyperGlowFlipRotation = ScoreCount.PlayerTwoFlipRotation;
		}

		if (hyperGlowPlayerNum == 3) {
			hyperGlowFlipRotation = ScoreCount.PlayerThrFlipRotation;
		}

		if (hyperGlowPlayerNum == 4) {
			hyperGlowFlipRotation = ScoreCount.PlayerForFlipRotation;
		}

		// Rotation 1 selects side, 2 and 4 both select top, and 3 selects flip; any other value,
		// including 0, keeps the previous animator code.
		if (hyperGlowFlipRotation == 1) {
			changeHyperGlowSmallState (hyperGlowSmallSide);
		}

		if (hyperGlowFlipRotation == 2 || hyperGlowFlipRotation == 4) {
			changeHyperGlowSmallState (hyperGlowSmallTop);
		}

		if (hyperGlowFlipRotation == 3) {
			changeHyperGlowSmallState (hyperGlowSmallFlip);
		}

		if (hyperGlowSmallAnimator.GetCurrentAnimatorStateInfo (0).IsName ("hyperGlow")) {
			isHyperGlowSmallSide = true;
			isHyperGlowSmallTop = false;
			isHyperGlowSmallFlip = false;
		}

		if (hyperGlowSmallAnimator.GetCurrentAnimatorStateInfo (0).IsName ("hyperGlowTop")) {
			isHyperGlowSmallSide = false;
			isHyperGlowSmallTop = true;
			isHyperGlowSmallFlip = false;
		}

		if (hyperGlowSmallAnimator.GetCurrentAnimatorStateInfo (0).IsName ("hyperGlowFlip")) {
			isHyperGlowSmallSide = false;
			isHyperGlowSmallTop = false;
			isHyperGlowSmallFlip = true;
		}

		ChangeGlowSizeAnimationLayer ();
	}

	void changeHyperGlowSmallState (int hyperGlowSmallState) {
		// The Animator is only touched when the code changes; for example, rotations 2, 2, 3 on
		// three frames send 1 and then 2, two calls in total.
		if (currentHyperGlowSmallAnimState == hyperGlowSmallState) {
			return;
		}

		switch (hyperGlowSmallState) {
		case 0: 
			hyperGlowSmallAnimator.SetInteger ("hyperGlowRotate", 0);
			break;
		case 1: 
			hyperGlowSmallAnimator.SetInteger ("hyperGlowRotate", 1);
			break;
		case 2: 
			hyperGlowSmallAnimator.SetInteger ("hyperGlowRotate", 2);
			break;
		}

		currentHyperGlowSmallAnimState = hyperGlowSmallState;
	}

	/// <summary>
	/// Gives exactly one of layers 0 and 1 full weight: layer 1 when index 1 of the player's
	/// ScoreCount shield array is true, layer 0 when it is false.
	/// </summary>
	void ChangeGlowSizeAnimationLayer () {

		if (hyperGlowPlayerNum == 1) {
			if (ScoreCount.PlayerOneShieldBool [1] == false) {
				hyperGlowSmallAnimator.SetLayerWeight (0, 1);
				hyperGlowSmallAnimator.SetLayerWeight (1, 0);
			}
			if (ScoreCount.PlayerOneShieldBool [1] == true) {
				hyperGlowSmallAnimator.SetLayerWeight (0, 0);
				hyperGlowSmallAnimator.SetLayerWeight (1, 1);
			}
		}
		if (hyperGlowPlayerNum == 2) {
			if (ScoreCount.PlayerTwoShieldBool [1] == false) {
				hyperGlowSmallAnimator.SetLayerWeight (0, 1);
				hyperGlowSmallAnimator.SetLayerWeight (1, 0);
			}
			if (ScoreCount.PlayerTwoShieldBool [1] == true) {
				hyperGlowSmallAnimator.SetLayerWeight (0, 0);
				hyperGlowSmallAnimator.SetLayerWeight (1, 1);
			}
		}
		if (hyperGlowPlayerNum == 3) {
			if (ScoreCount.PlayerThrShieldBool [1] == false) {
				hyperGlowSmallAnimator.SetLayerWeight (0, 1);
				hyperGlowSmallAnimator.SetLayerWeight (1, 0);
			}
			if (ScoreCount.PlayerThrShieldBool [1] == true) {
				hyperGlowSmallAnimator.SetLayerWeight (0, 0);
				hyperGlowSmallAnimator.SetLayerWeight (1, 1);
			}
		}
		if (hyperGlowPlayerNum == 4) {
			if (ScoreCount.PlayerForShieldBool [1] == false) {
				hyperGlowSmallAnimator.SetLayerWeight (0, 1);
				hyperGlowSmallAnimator.SetLayerWeight (1, 0);
			}
			if (ScoreCount.PlayerForShieldBool [1] == true) {
				hyperGlowSmallAnimator.SetLayerWeight (0, 0);
				hyperGlowSmallAnimator.SetLayerWeight (1, 1);
			}
		}
	}
}
