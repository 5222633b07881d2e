/*
 * Drives an Animator on the same GameObject from three values read every frame from
 * mainMenuScript.colonyStatisticsShip. Elements 0 and 2 choose one of twelve animator layers to
 * show at full weight, and element 1 chooses the integer written to the Animator parameter
 * "entityClass". Start caches the Animator. Update rereads the three values, sets the layer
 * weights, then runs a small state machine over sixteen flags, so "entityClass" is written only
 * when the class changes or while no class is active. On a change the parameter is dropped to -1
 * and then set to the new class within the same Update.
 */
using UnityEngine;

public class essTotalIcon : MonoBehaviour {
	/// <summary>
	/// Animator found in Start; every layer weight and every "entityClass" write in Update goes
	/// through it.
	/// </summary>
	Animator RecordsEssSpriteAnimator;
	/// <summary>
	/// Copy of element 0; values 0, 1 and 2 select the group of layers 0–3, 4–7 or 8–11, and any
	/// other value leaves the weights untouched.
	/// </summary>
	int essSize;
	/// <summary>
	/// Copy of element 1; compared with the constants 0 to 14 below to pick the "entityClass"
	/// value.
	/// </summary>
	int essClass;
	/// <summary>
	/// Copy of element 2; values 0 to 3 pick the layer inside the group chosen by essSize.
	/// </summary>
	int essSpeed;
	/// <summary>
	/// Written to "entityClass" while no class is active, and the starting value of
	/// currentRecordsEssSpriteState, so any class from 0 to 14 read on the first frame counts as a
	/// change.
	/// </summary>
	const int RecordsEssSpriteNone=-1;
	/// <summary>
	/// The constants 0 to 14 are each compared with essClass and then written as the "entityClass"
	/// value. RecordsEssSpriteHyper and RecordsEssSpriteKamik also serve as layer indices 10 and 11
	/// in the weight code, so changing their values would also move those layers.
	/// </summary>
	const int RecordsEssSpriteDark=0;
	const int RecordsEssSpriteBlue=1;
	const int RecordsEssSpriteRedYel=2;
	const int RecordsEssSpriteBrown=3;
	const int RecordsEssSpriteWhite=4;
	const int RecordsEssSpriteYellow=5;
	const int RecordsEssSpriteIcicle=6;
	const int RecordsEssSpriteXenon=7;
	const int RecordsEssSpriteHydro=8;
	const int RecordsEssSpriteMicro=9;
	const int RecordsEssSpriteHyper=10;
	const int RecordsEssSpriteKamik=11;
	const int RecordsEssSpriteYelRed=12;
	const int RecordsEssSpriteFusion=13;
	const int RecordsEssSpriteSilver=14;
	/// <summary>
	/// One flag per class constant, with the suffix matching the constant's value. Together with
	/// isRecordsEssStateNone, exactly one of the sixteen flags is true after any block in Update
	/// that writes them. A class flag that is true keeps that class's block from firing again.
	/// </summary>
	bool isRecordsEssState00;
	bool isRecordsEssState01;
	bool isRecordsEssState02;
	bool isRecordsEssState03;
	bool isRecordsEssState04;
	bool isRecordsEssState05;
	bool isRecordsEssState06;
	bool isRecordsEssState07;
	bool isRecordsEssState08;
	bool isRecordsEssState09;
	bool isRecordsEssState10;
	bool isRecordsEssState11;
	bool isRecordsEssState12;
	bool isRecordsEssState13;
	bool isRecordsEssState14;
	/// <summary>
	/// Starts true, so the first Update writes -1 to "entityClass" and leaves the class blocks free
	/// to fire.
	/// </summary>
	bool isRecordsEssStateNone=true;
	/// <summary>
	/// Class last written to the Animator, compared with essClass each frame to detect a change.
	/// Only the class blocks update it, so it keeps the old class when essClass moves outside 0 to
	/// 14.
	/// </summary>
	int currentRecordsEssSpriteState=RecordsEssSpriteNone;

	/// <summary>
	/// Caches the Animator that Update uses on every frame, so an Animator must be on the same
	/// GameObject. Update repeats the three statistic reads before using them.
	/// </summary>
	void Start() {
		RecordsEssSpriteAnimator=GetComponent<Animator>();
		essSize=mainMenuScript.colonyStatisticsShip[0];
		essClass=mainMenuScript.colonyStatisticsShip[1];
		essSpeed=mainMenuScript.colonyStatisticsShip[2];
	}

	/// <summary>
	/// Runs in two independent stages each frame: layer weights from size and speed, then the
	/// "entityClass" parameter from the class.
	/// </summary>
	void Update() {
		// Rereading every frame lets the icon follow changes made elsewhere to the shared array
		// while this object is active.
		essSize=mainMenuScript.colonyStatisticsShip[0];
		essClass=mainMenuScript.colonyStatisticsShip[1];
		essSpeed=mainMenuScript.colonyStatisticsShip[2];

		// The layer at index essSize*4+essSpeed gets weight 1 and the other eleven of layers 0 to
		// 11 get 0. For example, size 1 with speed 2 gives 1*4+2 = 6, the block that sets layer 6
		// to 1. Each block writes all twelve layers, so the previous frame's layer is cleared
		// whichever it was. If essSize is not 0 to 2 or essSpeed is not 0 to 3, no block matches
		// and the weights stay as last set.
		if (essSize==0) {
			// The ifs are separate rather than else-if, but size and speed are fixed for the
			// frame, so at most one of the twelve blocks runs.
			if (essSpeed==0) {
				RecordsEssSpriteAnimator.SetLayerWeight(0, 1.0f);
				RecordsEssSpriteAnimator.SetLayerWeight(1, 0f);
				RecordsEssSpriteAnimator.SetLayerWeight(2, 0f);
				RecordsEssSpriteAnimator.SetLayerWeight(3, 0f);
				RecordsEssSpriteAnimator.SetLayerWeight(4, 0f);
				RecordsEssSpriteAnimator.SetLayerWeight(5, 0f);
				RecordsEssSpriteAnimator.SetLayerWeight(6, 0f);
				RecordsEssSpriteAnimator.SetLayerWeight(7, 0f);
				RecordsEssSpriteAnimator.SetLayerWeight(8, 0f);
				RecordsEssSpriteAnimator.SetLayerWeight(9, 0f);
				RecordsEssSpriteAnimator.SetLayerWeight(RecordsEssSpriteHyper, 0f);
				RecordsEssSpriteAnimator.SetLayerWeight(RecordsEssSpriteKamik, 0f);
			}
			// Size 0, speed 1: 0*4+1 gives layer 1.
			if (essSpeed==1) {
				RecordsEssSpriteAnimator.SetLayerWeight(0, 0f);
				RecordsEssSpriteAnimator.SetLayerWeight(1, 1f);
				RecordsEssSpriteAnimator.SetLayerWeight(2, 0f);
				RecordsEssSpriteAnimator.SetLayerWeight(3, 0f);
				RecordsEssSpriteAnimator.SetLayerWeight(4, 0f);
				RecordsEssSpriteAnimator.SetLayerWeight(5, 0f);
				RecordsEssSpriteAnimator.SetLayerWeight(6, 0f);
				RecordsEssSpriteAnimator.SetLayerWeight(7, 0f);
				RecordsEssSpriteAnimator.SetLayerWeight(8, 0f);
				RecordsEssSpriteAnimator.SetLayerWeight(9, 0f);
				RecordsEssSpriteAnimator.SetLayerWeight(RecordsEssSpriteHyper, 0f);
				RecordsEssSpriteAnimator.SetLayerWeight(RecordsEssSpriteKamik, 0f);
			}
			if (essSpeed==2) {
				RecordsEssSpriteAnimator.SetLayerWeight(0, 0f);
				RecordsEssSpriteAnimator.SetLayerWeight(1, 0f);
				RecordsEssSpriteAnimator.SetLayerWeight(2, 1f);
				RecordsEssSpriteAnimator.SetLayerWeight(3, 0f);
				RecordsEssSpriteAnimator.SetLayerWeight(4, 0f);
				RecordsEssSpriteAnimator.SetLayerWeight(5, 0f);
				RecordsEssSpriteAnimator.SetLayerWeight(6, 0f);
				RecordsEssSpriteAnimator.SetLayerWeight(7, 0f);
				RecordsEssSpriteAnimator.SetLayerWeight(8, 0f);
				RecordsEssSpriteAnimator.SetLayerWeight(9, 0f);
				RecordsEssSpriteAnimator.SetLayerWeight(RecordsEssSpriteHyper, 0f);
				RecordsEssSpriteAnimator.SetLayerWeight(RecordsEssSpriteKamik, 0f);
			}
			// Size 0, speed 3: layer 3, the last of the first group.
			if (essSpeed==3) {
				RecordsEssSpriteAnimator.SetLayerWeight(0, 0f);
				RecordsEssSpriteAnimator.SetLayerWeight(1, 0f);
				RecordsEssSpriteAnimator.SetLayerWeight(2, 0f);
				RecordsEssSpriteAnimator.SetLayerWeight(3, 1f);
				RecordsEssSpriteAnimator.SetLayerWeight(4, 0f);
				RecordsEssSpriteAnimator.SetLayerWeight(5, 0f);
				RecordsEssSpriteAnimator.SetLayerWeight(6, 0f);
				RecordsEssSpriteAnimator.SetLayerWeight(7, 0f);
				RecordsEssSpriteAnimator.SetLayerWeight(8, 0f);
				RecordsEssSpriteAnimator.SetLayerWeight(9, 0f);
				RecordsEssSpriteAnimator.SetLayerWeight(RecordsEssSpriteHyper, 0f);
				RecordsEssSpriteAnimator.SetLayerWeight(RecordsEssSpriteKamik, 0f);
			}
		}
		// Size 1 covers layers 4 to 7, one per speed value.
		if (essSize==1) {
			if (essSpeed==0) {
				RecordsEssSpriteAnimator.SetLayerWeight(0, 0f);
				RecordsEssSpriteAnimator.SetLayerWeight(1, 0f);
				RecordsEssSpriteAnimator.SetLayerWeight(2, 0f);
				RecordsEssSpriteAnimator.SetLayerWeight(3, 0f);
				RecordsEssSpriteAnimator.SetLayerWeight(4, 1f);
				RecordsEssSpriteAnimator.SetLayerWeight(5, 0f);
				RecordsEssSpriteAnimator.SetLayerWeight(6, 0f);
				RecordsEssSpriteAnimator.SetLayerWeight(7, 0f);
				RecordsEssSpriteAnimator.SetLayerWeight(8, 0f);
				RecordsEssSpriteAnimator.SetLayerWeight(9, 0f);
				RecordsEssSpriteAnimator.SetLayerWeight(RecordsEssSpriteHyper, 0f);
				RecordsEssSpriteAnimator.SetLayerWeight(RecordsEssSpriteKamik, 0f);
			}
			if (essSpeed==1) {
				RecordsEssSpriteAnimator.SetLayerWeight(0, 0f);
				RecordsEssSpriteAnimator.SetLayerWeight(1, 0f);
				RecordsEssSpriteAnimator.SetLayerWeight(2, 0f);
				RecordsEssSpriteAnimator.SetLayerWeight(3, 0f);
				RecordsEssSpriteAnimator.SetLayerWeight(4, 0f);
				RecordsEssSpriteAnimator.SetLayerWeight(5, 1f);
				RecordsEssSpriteAnimator.SetLayerWeight(6, 0f);
				RecordsEssSpriteAnimator.SetLayerWeight(7, 0f);
				RecordsEssSpriteAnimator.SetLayerWeight(8, 0f);
				RecordsEssSpriteAnimator.SetLayerWeight(9, 0f);
				RecordsEssSpriteAnimator.SetLayerWeight(RecordsEssSpriteHyper, 0f);
				RecordsEssSpriteAnimator.SetLayerWeight(RecordsEssSpriteKamik, 0f);
			}
			if (essSpeed==2) {
				RecordsEssSpriteAnimator.SetLayerWeight(0, 0f);
				RecordsEssSpriteAnimator.SetLayerWeight(1, 0f);
				RecordsEssSpriteAnimator.SetLayerWeight(2, 0f);
				RecordsEssSpriteAnimator.SetLayerWeight(3, 0f);
				RecordsEssSpriteAnimator.SetLayerWeight(4, 0f);
				RecordsEssSpriteAnimator.SetLayerWeight(5, 0f);
				RecordsEssSpriteAnimator.SetLayerWeight(6, 1f);
				RecordsEssSpriteAnimator.SetLayerWeight(7, 0f);
				RecordsEssSpriteAnimator.SetLayerWeight(8, 0f);
				RecordsEssSpriteAnimator.SetLayerWeight(9, 0f);
				RecordsEssSpriteAnimator.SetLayerWeight(RecordsEssSpriteHyper, 0f);
				RecordsEssSpriteAnimator.SetLayerWeight(RecordsEssSpriteKamik, 0f);
			}
			// Size 1, speed 3: 1*4+3 gives layer 7.
			if (essSpeed==3) {
				RecordsEssSpriteAnimator.SetLayerWeight(0, 0f);
				RecordsEssSpriteAnimator.SetLayerWeight(1, 0f);
				RecordsEssSpriteAnimator.SetLayerWeight(2, 0f);
				RecordsEssSpriteAnimator.SetLayerWeight(3, 0f);
				RecordsEssSpriteAnimator.SetLayerWeight(4, 0f);
				RecordsEssSpriteAnimator.SetLayerWeight(5, 0f);
				RecordsEssSpriteAnimator.SetLayerWeight(6, 0f);
				RecordsEssSpriteAnimator.SetLayerWeight(7, 1f);
				RecordsEssSpriteAnimator.SetLayerWeight(8, 0f);
				RecordsEssSpriteAnimator.SetLayerWeight(9, 0f);
				RecordsEssSpriteAnimator.SetLayerWeight(RecordsEssSpriteHyper, 0f);
				RecordsEssSpriteAnimator.SetLayerWeight(RecordsEssSpriteKamik, 0f);
			}
		}
		// Size 2 covers layers 8 to 11. The last two are addressed through RecordsEssSpriteHyper
		// and RecordsEssSpriteKamik, whose values 10 and 11 equal 2*4+2 and 2*4+3.
		if (essSize==2) {
			if (essSpeed==0) {
				RecordsEssSpriteAnimator.SetLayerWeight(0, 0f);
				RecordsEssSpriteAnimator.SetLayerWeight(1, 0f);
				RecordsEssSpriteAnimator.SetLayerWeight(2, 0f);
				RecordsEssSpriteAnimator.SetLayerWeight(3, 0f);
				RecordsEssSpriteAnimator.SetLayerWeight(4, 0f);
				RecordsEssSpriteAnimator.SetLayerWeight(5, 0f);
				RecordsEssSpriteAnimator.SetLayerWeight(6, 0f);
				RecordsEssSpriteAnimator.SetLayerWeight(7, 0f);
				RecordsEssSpriteAnimator.SetLayerWeight(8, 1f);
				RecordsEssSpriteAnimator.SetLayerWeight(9, 0f);
				RecordsEssSpriteAnimator.SetLayerWeight(RecordsEssSpriteHyper, 0f);
				RecordsEssSpriteAnimator.SetLayerWeight(RecordsEssSpriteKamik, 0f);
			}
			if (essSpeed==1) {
				RecordsEssSpriteAnimator.SetLayerWeight(0, 0f);
				RecordsEssSpriteAnimator.SetLayerWeight(1, 0f);
				RecordsEssSpriteAnimator.SetLayerWeight(2, 0f);
				RecordsEssSpriteAnimator.SetLayerWeight(3, 0f);
				RecordsEssSpriteAnimator.SetLayerWeight(4, 0f);
				RecordsEssSpriteAnimator.SetLayerWeight(5, 0f);
				RecordsEssSpriteAnimator.SetLayerWeight(6, 0f);
				RecordsEssSpriteAnimator.SetLayerWeight(7, 0f);
				RecordsEssSpriteAnimator.SetLayerWeight(8, 0f);
				RecordsEssSpriteAnimator.SetLayerWeight(9, 1f);
				RecordsEssSpriteAnimator.SetLayerWeight(RecordsEssSpriteHyper, 0f);
				RecordsEssSpriteAnimator.SetLayerWeight(RecordsEssSpriteKamik, 0f);
			}
			// Size 2, speed 2: layer 10, reached through the constant RecordsEssSpriteHyper.
			if (essSpeed==2) {
				RecordsEssSpriteAnimator.SetLayerWeight(0, 0f);
				RecordsEssSpriteAnimator.SetLayerWeight(1, 0f);
				RecordsEssSpriteAnimator.SetLayerWeight(2, 0f);
				RecordsEssSpriteAnimator.SetLayerWeight(3, 0f);
				RecordsEssSpriteAnimator.SetLayerWeight(4, 0f);
				RecordsEssSpriteAnimator.SetLayerWeight(5, 0f);
				RecordsEssSpriteAnimator.SetLayerWeight(6, 0f);
				RecordsEssSpriteAnimator.SetLayerWeight(7, 0f);
				RecordsEssSpriteAnimator.SetLayerWeight(8, 0f);
				RecordsEssSpriteAnimator.SetLayerWeight(9, 0f);
				RecordsEssSpriteAnimator.SetLayerWeight(RecordsEssSpriteHyper, 1f);
				RecordsEssSpriteAnimator.SetLayerWeight(RecordsEssSpriteKamik, 0f);
			}
			// Size 2, speed 3: layer 11, the highest layer this code writes.
			if (essSpeed==3) {
				RecordsEssSpriteAnimator.SetLayerWeight(0, 0f);
				RecordsEssSpriteAnimator.SetLayerWeight(1, 0f);
				RecordsEssSpriteAnimator.SetLayerWeight(2, 0f);
				RecordsEssSpriteAnimator.SetLayerWeight(3, 0f);
				RecordsEssSpriteAnimator.SetLayerWeight(4, 0f);
				RecordsEssSpriteAnimator.SetLayerWeight(5, 0f);
				RecordsEssSpriteAnimator.SetLayerWeight(6, 0f);
				RecordsEssSpriteAnimator.SetLayerWeight(7, 0f);
				RecordsEssSpriteAnimator.SetLayerWeight(8, 0f);
				RecordsEssSpriteAnimator.SetLayerWeight(9, 0f);
				RecordsEssSpriteAnimator.SetLayerWeight(RecordsEssSpriteHyper, 0f);
				RecordsEssSpriteAnimator.SetLayerWeight(RecordsEssSpriteKamik, 1f);
			}
		}
		// While no class is active, -1 is rewritten every frame. This covers the first frame and
		// any stretch where essClass stays outside 0 to 14.
		if(isRecordsEssStateNone) {
			RecordsEssSpriteAnimator.SetInteger("entityClass", RecordsEssSpriteNone);
		}
		// A change means essClass differs from the last class written to the Animator.
		if(essClass!=currentRecordsEssSpriteState) {
			// Only an active class needs tearing down. The parameter goes to -1, the none flag is
			// set and every class flag is cleared, which reopens the class blocks below. For
			// example, with class 3 active and essClass now 5, this branch resets, then the block
			// for 5 fires in the same Update. The parameter ends the frame at 5 and
			// currentRecordsEssSpriteState becomes 5.
			if(!isRecordsEssStateNone) {
				RecordsEssSpriteAnimator.SetInteger("entityClass", RecordsEssSpriteNone);
				isRecordsEssStateNone=true;
				isRecordsEssState00=false;
				isRecordsEssState01=false;
				isRecordsEssState02=false;
				isRecordsEssState03=false;
				isRecordsEssState04=false;
				isRecordsEssState05=false;
				isRecordsEssState06=false;
				isRecordsEssState07=false;
				isRecordsEssState08=false;
				isRecordsEssState09=false;
				isRecordsEssState10=false;
				isRecordsEssState11=false;
				isRecordsEssState12=false;
				isRecordsEssState13=false;
				isRecordsEssState14=false;
				if(isRecordsEssStateNone) {
					RecordsEssSpriteAnimator.SetInteger("entityClass", RecordsEssSpriteNone);
				}
			}
			// If the new value is outside 0 to 14, no class block fires and
			// currentRecordsEssSpriteState keeps the old class. This branch then runs again on
			// each later frame and keeps writing -1.
			if(isRecordsEssStateNone) {
				RecordsEssSpriteAnimator.SetInteger("entityClass", RecordsEssSpriteNone);
			}
		}
		// Every class block has this shape. It fires only when essClass equals its constant, no
		// class is active and its own flag is clear. It then writes the constant to "entityClass",
		// makes its flag the only true one and records essClass.
		if(essClass==RecordsEssSpriteDark && isRecordsEssStateNone && !isRecordsEssState00) {
			RecordsEssSpriteAnimator.SetInteger("entityClass", RecordsEssSpriteDark);
			// Clearing the none flag stops any later class block from firing in this Update. It
			// also stops the -1 write at the top of the next frame.
			isRecordsEssStateNone=false;
			isRecordsEssState00=true;
			isRecordsEssState01=false;
			isRecordsEssState02=false;
			isRecordsEssState03=false;
			isRecordsEssState04=false;
			isRecordsEssState05=false;
			isRecordsEssState06=false;
			isRecordsEssState07=false;
			isRecordsEssState08=false;
			isRecordsEssState09=false;
			isRecordsEssState10=false;
			isRecordsEssState11=false;
			isRecordsEssState12=false;
			isRecordsEssState13=false;
			isRecordsEssState14=false;
			// Recording the class here keeps the change check from firing on the next frame while
			// essClass stays the same, so the steady state makes no "entityClass" writes.
			currentRecordsEssSpriteState=essClass;
		}
		// Class 1. At most one class block can fire per frame, because each one needs the none
		// flag that the first block to fire clears.
		if(essClass==RecordsEssSpriteBlue && isRecordsEssStateNone && !isRecordsEssState01) {
			RecordsEssSpriteAnimator.SetInteger("entityClass", RecordsEssSpriteBlue);
			isRecordsEssStateNone=false;
			isRecordsEssState00=false;
			isRecordsEssState01=true;
			isRecordsEssState02=false;
			isRecordsEssState03=false;
			isRecordsEssState04=false;
			isRecordsEssState05=false;
			isRecordsEssState06=false;
			isRecordsEssState07=false;
			isRecordsEssState08=false;
			isRecordsEssState09=false;
			isRecordsEssState10=false;
			isRecordsEssState11=false;
			isRecordsEssState12=false;
			isRecordsEssState13=false;
			isRecordsEssState14=false;
			currentRecordsEssSpriteState=essClass;
		}
		if(essClass==RecordsEssSpriteRedYel && isRecordsEssStateNone && !isRecordsEssState02) {
			RecordsEssSpriteAnimator.SetInteger("entityClass", RecordsEssSpriteRedYel);
			isRecordsEssStateNone=false;
			isRecordsEssState00=false;
			isRecordsEssState01=false;
			isRecordsEssState02=true;
			isRecordsEssState03=false;
			isRecordsEssState04=false;
			isRecordsEssState05=false;
			isRecordsEssState06=false;
			isRecordsEssState07=false;
			isRecordsEssState08=false;
			isRecordsEssState09=false;
			isRecordsEssState10=false;
			isRecordsEssState11=false;
			isRecordsEssState12=false;
			isRecordsEssState13=false;
			isRecordsEssState14=false;
			currentRecordsEssSpriteState=essClass;
		}
		if(essClass==RecordsEssSpriteBrown && isRecordsEssStateNone && !isRecordsEssState03) {
			RecordsEssSpriteAnimator.SetInteger("entityClass", RecordsEssSpriteBrown);
			isRecordsEssStateNone=false;
			isRecordsEssState00=false;
			isRecordsEssState01=false;
			isRecordsEssState02=false;
			isRecordsEssState03=true;
			isRecordsEssState04=false;
			isRecordsEssState05=false;
			isRecordsEssState06=false;
			isRecordsEssState07=false;
			isRecordsEssState08=false;
			isRecordsEssState09=false;
			isRecordsEssState10=false;
			isRecordsEssState11=false;
			isRecordsEssState12=false;
			isRecordsEssState13=false;
			isRecordsEssState14=false;
			currentRecordsEssSpriteState=essClass;
		}
		// Class 4. The order of these blocks does not matter, since essClass can equal only one
		// constant.
		if(essClass==RecordsEssSpriteWhite && isRecordsEssStateNone && !isRecordsEssState04) {
			RecordsEssSpriteAnimator.SetInteger("entityClass", RecordsEssSpriteWhite);
			isRecordsEssStateNone=false;
			isRecordsEssState00=false;
			isRecordsEssState01=false;
			isRecordsEssState02=false;
			isRecordsEssState03=false;
			isRecordsEssState04=true;
			isRecordsEssState05=false;
			isRecordsEssState06=false;
			isRecordsEssState07=false;
			isRecordsEssState08=false;
			isRecordsEssState09=false;
			isRecordsEssState10=false;
			isRecordsEssState11=false;
			isRecordsEssState12=false;
			isRecordsEssState13=false;
			isRecordsEssState14=false;
			currentRecordsEssSpriteState=essClass;
		}
		if(essClass==RecordsEssSpriteYellow && isRecordsEssStateNone && !isRecordsEssState05) {
			RecordsEssSpriteAnimator.SetInteger("entityClass", RecordsEssSpriteYellow);
			isRecordsEssStateNone=false;
			isRecordsEssState00=false;
			isRecordsEssState01=false;
			isRecordsEssState02=false;
			isRecordsEssState03=false;
			isRecordsEssState04=false;
			isRecordsEssState05=true;
			isRecordsEssState06=false;
			isRecordsEssState07=false;
			isRecordsEssState08=false;
			isRecordsEssState09=false;
			isRecordsEssState10=false;
			isRecordsEssState11=false;
			isRecordsEssState12=false;
			isRecordsEssState13=false;
			isRecordsEssState14=false;
			currentRecordsEssSpriteState=essClass;
		}
		if(essClass==RecordsEssSpriteIcicle && isRecordsEssStateNone && !isRecordsEssState06) {
			RecordsEssSpriteAnimator.SetInteger("entityClass", RecordsEssSpriteIcicle);
			isRecordsEssStateNone=false;
			isRecordsEssState00=false;
			isRecordsEssState01=false;
			isRecordsEssState02=false;
			isRecordsEssState03=false;
			isRecordsEssState04=false;
			isRecordsEssState05=false;
			isRecordsEssState06=true;
			isRecordsEssState07=false;
			isRecordsEssState08=false;
			isRecordsEssState09=false;
			isRecordsEssState10=false;
			isRecordsEssState11=false;
			isRecordsEssState12=false;
			isRecordsEssState13=false;
			isRecordsEssState14=false;
			currentRecordsEssSpriteState=essClass;
		}
		if(essClass==RecordsEssSpriteXenon && isRecordsEssStateNone && !isRecordsEssState07) {
			RecordsEssSpriteAnimator.SetInteger("entityClass", RecordsEssSpriteXenon);
			isRecordsEssStateNone=false;
			isRecordsEssState00=false;
			isRecordsEssState01=false;
			isRecordsEssState02=false;
			isRecordsEssState03=false;
			isRecordsEssState04=false;
			isRecordsEssState05=false;
			isRecordsEssState06=false;
			isRecordsEssState07=true;
			isRecordsEssState08=false;
			isRecordsEssState09=false;
			isRecordsEssState10=false;
			isRecordsEssState11=false;
			isRecordsEssState12=false;
			isRecordsEssState13=false;
			isRecordsEssState14=false;
			currentRecordsEssSpriteState=essClass;
		}
		// Class 8: the value 8 is written to "entityClass" and isRecordsEssState08 becomes the
		// only true flag.
		if(essClass==RecordsEssSpriteHydro && isRecordsEssStateNone && !isRecordsEssState08) {
			RecordsEssSpriteAnimator.SetInteger("entityClass", RecordsEssSpriteHydro);
			isRecordsEssStateNone=false;
			isRecordsEssState00=false;
			isRecordsEssState01=false;
			isRecordsEssState02=false;
			isRecordsEssState03=false;
			isRecordsEssState04=false;
			isRecordsEssState05=false;
			isRecordsEssState06=false;
			isRecordsEssState07=false;
			isRecordsEssState08=true;
			isRecordsEssState09=false;
			isRecordsEssState10=false;
			isRecordsEssState11=false;
			isRecordsEssState12=false;
			isRecordsEssState13=false;
			isRecordsEssState14=false;
			currentRecordsEssSpriteState=essClass;
		}
		if(essClass==RecordsEssSpriteMicro && isRecordsEssStateNone && !isRecordsEssState09) {
			RecordsEssSpriteAnimator.SetInteger("entityClass", RecordsEssSpriteMicro);
			isRecordsEssStateNone=false;
			isRecordsEssState00=false;
			isRecordsEssState01=false;
			isRecordsEssState02=false;
			isRecordsEssState03=false;
			isRecordsEssState04=false;
			isRecordsEssState05=false;
			isRecordsEssState06=false;
			isRecordsEssState07=false;
			isRecordsEssState08=false;
			isRecordsEssState09=true;
			isRecordsEssState10=false;
			isRecordsEssState11=false;
			isRecordsEssState12=false;
			isRecordsEssState13=false;
			isRecordsEssState14=false;
			currentRecordsEssSpriteState=essClass;
		}
		// Class 10 shares its constant with layer index 10, but the two are set independently. The
		// class comes from element 1, while the layer comes from elements 0 and 2.
		if(essClass==RecordsEssSpriteHyper && isRecordsEssStateNone && !isRecordsEssState10) {
			RecordsEssSpriteAnimator.SetInteger("entityClass", RecordsEssSpriteHyper);
			isRecordsEssStateNone=false;
			isRecordsEssState00=false;
			isRecordsEssState01=false;
			isRecordsEssState02=false;
			isRecordsEssState03=false;
			isRecordsEssState04=false;
			isRecordsEssState05=false;
			isRecordsEssState06=false;
			isRecordsEssState07=false;
			isRecordsEssState08=false;
			isRecordsEssState09=false;
			isRecordsEssState10=true;
			isRecordsEssState11=false;
			isRecordsEssState12=false;
			isRecordsEssState13=false;
			isRecordsEssState14=false;
			currentRecordsEssSpriteState=essClass;
		}
		// Class 11, likewise independent of layer 11 even though the same constant names both.
		if(essClass==RecordsEssSpriteKamik && isRecordsEssStateNone && !isRecordsEssState11) {
			RecordsEssSpriteAnimator.SetInteger("entityClass", RecordsEssSpriteKamik);
			isRecordsEssStateNone=false;
			isRecordsEssState00=false;
			isRecordsEssState01=false;
			isRecordsEssState02=false;
			isRecordsEssState03=false;
			isRecordsEssState04=false;
			isRecordsEssState05=false;
			isRecordsEssState06=false;
			isRecordsEssState07=false;
			isRecordsEssState08=false;
			isRecordsEssState09=false;
			isRecordsEssState10=false;
			isRecordsEssState11=true;
			isRecordsEssState12=false;
			isRecordsEssState13=false;
			isRecordsEssState14=false;
			currentRecordsEssSpriteState=essClass;
		}
		// Classes 12 to 14 have no layer counterpart here; these constants are used only as
		// "entityClass" values.
		if(essClass==RecordsEssSpriteYelRed && isRecordsEssStateNone && !isRecordsEssState12) {
			RecordsEssSpriteAnimator.SetInteger("entityClass", RecordsEssSpriteYelRed);
			isRecordsEssStateNone=false;
			isRecordsEssState00=false;
			isRecordsEssState01=false;
			isRecordsEssState02=false;
			isRecordsEssState03=false;
			isRecordsEssState04=false;
			isRecordsEssState05=false;
			isRecordsEssState06=false;
			isRecordsEssState07=false;
			isRecordsEssState08=false;
			isRecordsEssState09=false;
			isRecordsEssState10=false;
			isRecordsEssState11=false;
			isRecordsEssState12=true;
			isRecordsEssState13=false;
			isRecordsEssState14=false;
			currentRecordsEssSpriteState=essClass;
		}
		if(essClass==RecordsEssSpriteFusion && isRecordsEssStateNone && !isRecordsEssState13) {
			RecordsEssSpriteAnimator.SetInteger("entityClass", RecordsEssSpriteFusion);
			isRecordsEssStateNone=false;
			isRecordsEssState00=false;
			isRecordsEssState01=false;
			isRecordsEssState02=false;
			isRecordsEssState03=false;
			isRecordsEssState04=false;
			isRecordsEssState05=false;
			isRecordsEssState06=false;
			isRecordsEssState07=false;
			isRecordsEssState08=false;
			isRecordsEssState09=false;
			isRecordsEssState10=false;
			isRecordsEssState11=false;
			isRecordsEssState12=false;
			isRecordsEssState13=true;
			isRecordsEssState14=false;
			currentRecordsEssSpriteState=essClass;
		}
		// Class 14 is the highest handled value. An essClass below 0 or above 14 matches no block,
		// so the parameter stays at -1 after the reset.
		if(essClass==RecordsEssSpriteSilver && isRecordsEssStateNone && !isRecordsEssState14) {
			RecordsEssSpriteAnimator.SetInteger("entityClass", RecordsEssSpriteSilver);
			isRecordsEssStateNone=false;
			isRecordsEssState00=false;
			isRecordsEssState01=false;
			isRecordsEssState02=false;
			isRecordsEssState03=false;
			isRecordsEssState04=false;
			isRecordsEssState05=false;
			isRecordsEssState06=false;
			isRecordsEssState07=false;
			isRecordsEssState08=false;
			isRecordsEssState09=false;
			isRecordsEssState10=false;
			isRecordsEssState11=false;
			isRecordsEssState12=false;
			isRecordsEssState13=false;
			isRecordsEssState14=true;
			currentRecordsEssSpriteState=essClass;
		}
	}
}
