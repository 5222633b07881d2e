/*
 * Drives an Animator-based icon from two static values that it reads on every frame:
 * megaModeCount.megaModeWaveSize and megaModeCount.megaModeWaveClass. The size chooses which one
 * of animator layers 2, 6 or 10 gets weight 1, while the other layers from 0 through 11 get 0.
 * Size 4 hands that choice to megaModeShipSpawn.rdmMmSs. The class goes into the animator's
 * "entityClass" integer parameter, but only when it differs from the class applied last. A change
 * first resets the parameter to -1 and raises ismmESCIStateNone, and that raised flag is what lets
 * one of the fifteen class branches fire in the same frame.
 */
using UnityEngine;

/// <summary>
/// Component meant to sit on the same GameObject as an Animator. It has no public members and is
/// driven only by Unity's Start and Update callbacks, so Start has cached the Animator before the
/// first Update uses it.
/// </summary>
public class megaModeEnemyShipCountIcon : MonoBehaviour {

	//Private Variables--------------------------------------------------
	private Animator mmESCISpriteAnimator;
	/// <summary>
	/// Class value last written to the animator by a class branch. It starts at -1, so any class
	/// from 0 to 14 counts as a change on the first frame. A class outside 0 to 14 is never stored
	/// here, so this keeps the previous value.
	/// </summary>
	private int currentmmESCISpriteState = -1;
	/// <summary>
	/// True while the animator holds -1 for entityClass. Every class branch requires it, so at most
	/// one branch can fire per frame, because the first branch to fire clears it.
	/// </summary>
	private bool ismmESCIStateNone = true;

	/// <summary>
	/// Copies of the static wave values, refreshed every frame in Update as well as in Start.
	/// </summary>
	private int mmESCISize;
	private int mmESCIClass;
	private int mmESCISpeed;

	/// <summary>
	/// Values written to the animator's entityClass parameter. mmESCISpriteHyper (10) and
	/// mmESCISpriteKamik (11) also serve as layer indices in the size blocks, so changing either
	/// constant also changes which layer those calls touch.
	/// </summary>
	private const int mmESCISpriteNone = -1;//Inactive
	private const int mmESCISpriteDark = 0;//Lame
	private const int mmESCISpriteBlue = 1;//Jade
	private const int mmESCISpriteRedYel = 2;//Mira
	private const int mmESCISpriteBrown = 3;//Scorpion
	private const int mmESCISpriteWhite = 4;//Puffer
	private const int mmESCISpriteYellow = 5;//Hawk
	private const int mmESCISpriteIcicle = 6;//Augury
	private const int mmESCISpriteXenon = 7;//Traveler
	private const int mmESCISpriteHydro = 8;//Overseer
	private const int mmESCISpriteMicro = 9;//Lazy Eye
	private const int mmESCISpriteHyper = 10;//Xeno Xebec
	private const int mmESCISpriteKamik = 11;//Kamikaze
	private const int mmESCISpriteYelRed = 12;//Donte
	private const int mmESCISpriteFusion = 13;//Friend Fighter
	private const int mmESCISpriteSilver = 14;//Whisper

	/// <summary>
	/// One flag per class branch. A firing branch raises one of these and lowers the other
	/// fourteen, and the reset block lowers all of them when the class changes.
	/// </summary>
	private bool ismmESCIState00;//Lame
	private bool ismmESCIState01;//Jade
	private bool ismmESCIState02;//Mira
	private bool ismmESCIState03;//Scorpion
	private bool ismmESCIState04;//Puffer
	private bool ismmESCIState05;//Hawk
	private bool ismmESCIState06;//Augury
	private bool ismmESCIState07;//Traveler
	private bool ismmESCIState08;//Overseer
	private bool ismmESCIState09;//Lazy Eye
	private bool ismmESCIState10;//Xeno Xebec
	private bool ismmESCIState11;//Kamikaze
	private bool ismmESCIState12;//Donte
	private bool ismmESCIState13;//Fusion
	private bool ismmESCIState14;//Whisper

	/// <summary>
	/// Caches the Animator from this GameObject and takes a first reading of the wave values.
	/// Update depends on the cached Animator but rereads the values itself, so the readings made
	/// here are only a starting point.
	/// </summary>
	void Start () {

		mmESCISpriteAnimator = GetComponent<Animator>();
		mmESCISize = megaModeCount.megaModeWaveSize;
		mmESCIClass = megaModeCount.megaModeWaveClass;
		mmESCISpeed = 2;
	}

	/// <summary>
	/// Runs every frame in two independent stages: first the layer weights from the wave size, then
	/// the entityClass parameter from the wave class. The weights are rewritten on every frame for
	/// sizes 1 to 4. The parameter is rewritten only on a class change or while no class is active.
	/// </summary>
	void Update () {

		// Reread each frame, so a new wave's size or class takes effect on the next Update with no
		// notification needed.
		mmESCISize = megaModeCount.megaModeWaveSize;
		mmESCIClass = megaModeCount.megaModeWaveClass;
		mmESCISpeed = 2;

		// Each size block writes all twelve layers from 0 to 11, one at weight 1 and the rest at
		// 0, so the result does not depend on what an earlier frame set. Size 1 shows layer 2. A
		// size outside 1 to 4 writes nothing and leaves the weights from the last matching frame.
		if (mmESCISize == 1) {
			mmESCISpriteAnimator.SetLayerWeight(0,0);
			mmESCISpriteAnimator.SetLayerWeight(1,0);
			mmESCISpriteAnimator.SetLayerWeight(2,1);
			mmESCISpriteAnimator.SetLayerWeight(3,0);
			mmESCISpriteAnimator.SetLayerWeight(4,0);
			mmESCISpriteAnimator.SetLayerWeight(5,0);
			mmESCISpriteAnimator.SetLayerWeight(6,0);
			mmESCISpriteAnimator.SetLayerWeight(7,0);
			mmESCISpriteAnimator.SetLayerWeight(8,0);
			mmESCISpriteAnimator.SetLayerWeight(9,0);
			// Layers 10 and 11 are addressed through the class constants, which hold those same
			// numbers.
			mmESCISpriteAnimator.SetLayerWeight(mmESCISpriteHyper,0);
			mmESCISpriteAnimator.SetLayerWeight(mmESCISpriteKamik,0);
		}

		// Size 2 shows layer 6, with every other layer from 0 to 11 at weight 0.
		if (mmESCISize == 2) {
			mmESCISpriteAnimator.SetLayerWeight(0,0);
			mmESCISpriteAnimator.SetLayerWeight(1,0);
			mmESCISpriteAnimator.SetLayerWeight(2,0);
			mmESCISpriteAnimator.SetLayerWeight(3,0);
			mmESCISpriteAnimator.SetLayerWeight(4,0);
			mmESCISpriteAnimator.SetLayerWeight(5,0);
			mmESCISpriteAnimator.SetLayerWeight(6,1);
			mmESCISpriteAnimator.SetLayerWeight(7,0);
			mmESCISpriteAnimator.SetLayerWeight(8,0);
			mmESCISpriteAnimator.SetLayerWeight(9,0);
			mmESCISpriteAnimator.SetLayerWeight(mmESCISpriteHyper,0);
			mmESCISpriteAnimator.SetLayerWeight(mmESCISpriteKamik,0);
		}

		// Size 3 shows layer 10, which is reached through mmESCISpriteHyper.
		if (mmESCISize == 3) {
			mmESCISpriteAnimator.SetLayerWeight(0,0);
			mmESCISpriteAnimator.SetLayerWeight(1,0);
			mmESCISpriteAnimator.SetLayerWeight(2,0);
			mmESCISpriteAnimator.SetLayerWeight(3,0);
			mmESCISpriteAnimator.SetLayerWeight(4,0);
			mmESCISpriteAnimator.SetLayerWeight(5,0);
			mmESCISpriteAnimator.SetLayerWeight(6,0);
			mmESCISpriteAnimator.SetLayerWeight(7,0);
			mmESCISpriteAnimator.SetLayerWeight(8,0);
			mmESCISpriteAnimator.SetLayerWeight(9,0);
			mmESCISpriteAnimator.SetLayerWeight(mmESCISpriteHyper,1);
			mmESCISpriteAnimator.SetLayerWeight(mmESCISpriteKamik,0);
		}

		// Size 4 takes its layout from megaModeShipSpawn.rdmMmSs instead of fixing one. Values 1,
		// 2 and 3 reproduce the size 1, 2 and 3 layouts, showing layers 2, 6 and 10. For example,
		// size 4 with rdmMmSs 2 gives layer 6 weight 1. Any other value writes nothing, so the
		// previous weights stay.
		if (mmESCISize == 4) {
			if(megaModeShipSpawn.rdmMmSs == 1) {
				mmESCISpriteAnimator.SetLayerWeight(0,0);
				mmESCISpriteAnimator.SetLayerWeight(1,0);
				mmESCISpriteAnimator.SetLayerWeight(2,1);
				mmESCISpriteAnimator.SetLayerWeight(3,0);
				mmESCISpriteAnimator.SetLayerWeight(4,0);
				mmESCISpriteAnimator.SetLayerWeight(5,0);
				mmESCISpriteAnimator.SetLayerWeight(6,0);
				mmESCISpriteAnimator.SetLayerWeight(7,0);
				mmESCISpriteAnimator.SetLayerWeight(8,0);
				mmESCISpriteAnimator.SetLayerWeight(9,0);
				mmESCISpriteAnimator.SetLayerWeight(mmESCISpriteHyper,0);
				mmESCISpriteAnimator.SetLayerWeight(mmESCISpriteKamik,0);
			}
			if (megaModeShipSpawn.rdmMmSs == 2) {
				mmESCISpriteAnimator.SetLayerWeight(0,0);
				mmESCISpriteAnimator.SetLayerWeight(1,0);
				mmESCISpriteAnimator.SetLayerWeight(2,0);
				mmESCISpriteAnimator.SetLayerWeight(3,0);
				mmESCISpriteAnimator.SetLayerWeight(4,0);
				mmESCISpriteAnimator.SetLayerWeight(5,0);
				mmESCISpriteAnimator.SetLayerWeight(6,1);
				mmESCISpriteAnimator.SetLayerWeight(7,0);
				mmESCISpriteAnimator.SetLayerWeight(8,0);
				mmESCISpriteAnimator.SetLayerWeight(9,0);
				mmESCISpriteAnimator.SetLayerWeight(mmESCISpriteHyper,0);
				mmESCISpriteAnimator.SetLayerWeight(mmESCISpriteKamik,0);
			}
			if (megaModeShipSpawn.rdmMmSs == 3) {
				mmESCISpriteAnimator.SetLayerWeight(0,0);
				mmESCISpriteAnimator.SetLayerWeight(1,0);
				mmESCISpriteAnimator.SetLayerWeight(2,0);
				mmESCISpriteAnimator.SetLayerWeight(3,0);
				mmESCISpriteAnimator.SetLayerWeight(4,0);
				mmESCISpriteAnimator.SetLayerWeight(5,0);
				mmESCISpriteAnimator.SetLayerWeight(6,0);
				mmESCISpriteAnimator.SetLayerWeight(7,0);
				mmESCISpriteAnimator.SetLayerWeight(8,0);
				mmESCISpriteAnimator.SetLayerWeight(9,0);
				mmESCISpriteAnimator.SetLayerWeight(mmESCISpriteHyper,1);
				mmESCISpriteAnimator.SetLayerWeight(mmESCISpriteKamik,0);
			}
		}

		//TURN ON/OFF ALL IN MOUNTED MEGA
		if (ismmESCIStateNone) {
			// While no class is active, this rewrites -1 on every frame. A class with no branch,
			// such as 20, therefore keeps the icon at -1 until a class from 0 to 14 arrives.
			mmESCISpriteAnimator.SetInteger ("entityClass", mmESCISpriteNone);
		}

		//CHECK FOR CLASS
		if (mmESCIClass != currentmmESCISpriteState) {

			//TURN OFF ALL IF THOSE NOT CORRECT
			if (!ismmESCIStateNone) {
				// Reached only when the class has changed while a class is still shown. The
				// parameter goes back to -1 and every flag is cleared, which reopens the branches
				// below in this same frame.
				mmESCISpriteAnimator.SetInteger ("entityClass", mmESCISpriteNone);
				// Raising this flag is what lets the matching class branch run later in this
				// Update. Without it, a class change would never reach the animator.
				ismmESCIStateNone = true;
				ismmESCIState00 = false;
				ismmESCIState01 = false;
				ismmESCIState02 = false;
				ismmESCIState03 = false;
				ismmESCIState04 = false;
				ismmESCIState05 = false;
				ismmESCIState06 = false;
				ismmESCIState07 = false;
				ismmESCIState08 = false;
				ismmESCIState09 = false;
				ismmESCIState10 = false;
				ismmESCIState11 = false;
				ismmESCIState12 = false;
				ismmESCIState13 = false;
				ismmESCIState14 = false;

				//TURN ON/OFF ALL IN MOUNTED MEGA
				if (ismmESCIStateNone) {
					mmESCISpriteAnimator.SetInteger ("entityClass", mmESCISpriteNone);
				}
			}

			//TURN ON/OFF ALL IN MOUNTED MEGA
			if (ismmESCIStateNone) {
				// Also covers a class change that happens while ismmESCIStateNone is already true,
				// as on the first frame or after a class with no branch.
				mmESCISpriteAnimator.SetInteger ("entityClass", mmESCISpriteNone);
			}
		}

		//CHECK CLASS 0
		if (mmESCIClass == mmESCISpriteDark && ismmESCIStateNone == true && ismmESCIState00 == false) {
			// Each class branch fires only when the wave class equals its constant and
			// ismmESCIStateNone is true. Trace a change from 3 to 5: the block above writes -1 and
			// raises ismmESCIStateNone, then this chain reaches class 5, writes 5, lowers the flag
			// and stores 5. The animator ends the frame at 5, and on the next frame 5 equals
			// currentmmESCISpriteState, so nothing is written.
			mmESCISpriteAnimator.SetInteger ("entityClass", mmESCISpriteDark);
			// Lowering this flag closes every later branch for this frame. It also stops the -1
			// write at the top of the class stage on later frames.
			ismmESCIStateNone = false;
			ismmESCIState00 = true;
			ismmESCIState01 = false;
			ismmESCIState02 = false;
			ismmESCIState03 = false;
			ismmESCIState04 = false;
			ismmESCIState05 = false;
			ismmESCIState06 = false;
			ismmESCIState07 = false;
			ismmESCIState08 = false;
			ismmESCIState09 = false;
			ismmESCIState10 = false;
			ismmESCIState11 = false;
			ismmESCIState12 = false;
			ismmESCIState13 = false;
			ismmESCIState14 = false;
			// Recording the applied class makes later frames with the same class skip the reset
			// block. The parameter is then written once per change instead of on every frame.
			currentmmESCISpriteState = mmESCIClass;
		}

		//CHECK CLASS 1
		if (mmESCIClass == mmESCISpriteBlue && ismmESCIStateNone == true && ismmESCIState01 == false) {
			// Same steps as class 0, using its own constant as the parameter value.
			mmESCISpriteAnimator.SetInteger ("entityClass", mmESCISpriteBlue);
			ismmESCIStateNone = false;
			ismmESCIState00 = false;
			ismmESCIState01 = true;
			ismmESCIState02 = false;
			ismmESCIState03 = false;
			ismmESCIState04 = false;
			ismmESCIState05 = false;
			ismmESCIState06 = false;
			ismmESCIState07 = false;
			ismmESCIState08 = false;
			ismmESCIState09 = false;
			ismmESCIState10 = false;
			ismmESCIState11 = false;
			ismmESCIState12 = false;
			ismmESCIState13 = false;
			ismmESCIState14 = false;
			currentmmESCISpriteState = mmESCIClass;
		}

		//CHECK CLASS 2
		if (mmESCIClass == mmESCISpriteRedYel && ismmESCIStateNone == true && ismmESCIState02 == false) {
			mmESCISpriteAnimator.SetInteger ("entityClass", mmESCISpriteRedYel);
			ismmESCIStateNone = false;
			ismmESCIState00 = false;
			ismmESCIState01 = false;
			ismmESCIState02 = true;
			ismmESCIState03 = false;
			ismmESCIState04 = false;
			ismmESCIState05 = false;
			ismmESCIState06 = false;
			ismmESCIState07 = false;
			ismmESCIState08 = false;
			ismmESCIState09 = false;
			ismmESCIState10 = false;
			ismmESCIState11 = false;
			ismmESCIState12 = false;
			ismmESCIState13 = false;
			ismmESCIState14 = false;
			currentmmESCISpriteState = mmESCIClass;
		}

		//CHECK CLASS 3
		if (mmESCIClass == mmESCISpriteBrown && ismmESCIStateNone == true && ismmESCIState03 == false) {
			mmESCISpriteAnimator.SetInteger ("entityClass", mmESCISpriteBrown);
			ismmESCIStateNone = false;
			ismmESCIState00 = false;
			ismmESCIState01 = false;
			ismmESCIState02 = false;
			ismmESCIState03 = true;
			ismmESCIState04 = false;
			ismmESCIState05 = false;
			ismmESCIState06 = false;
			ismmESCIState07 = false;
			ismmESCIState08 = false;
			ismmESCIState09 = false;
			ismmESCIState10 = false;
			ismmESCIState11 = false;
			ismmESCIState12 = false;
			ismmESCIState13 = false;
			ismmESCIState14 = false;
			currentmmESCISpriteState = mmESCIClass;
		}

		//CHECK CLASS 4
		if (mmESCIClass == mmESCISpriteWhite && ismmESCIStateNone == true && ismmESCIState04 == false) {
			// Classes 2 through 9 each follow the class 0 pattern. Only the constant written and
			// the one flag raised differ.
			mmESCISpriteAnimator.SetInteger ("entityClass", mmESCISpriteWhite);
			ismmESCIStateNone = false;
			ismmESCIState00 = false;
			ismmESCIState01 = false;
			ismmESCIState02 = false;
			ismmESCIState03 = false;
			ismmESCIState04 = true;
			ismmESCIState05 = false;
			ismmESCIState06 = false;
			ismmESCIState07 = false;
			ismmESCIState08 = false;
			ismmESCIState09 = false;
			ismmESCIState10 = false;
			ismmESCIState11 = false;
			ismmESCIState12 = false;
			ismmESCIState13 = false;
			ismmESCIState14 = false;
			currentmmESCISpriteState = mmESCIClass;
		}

		//CHECK CLASS 5
		if (mmESCIClass == mmESCISpriteYellow && ismmESCIStateNone == true && ismmESCIState05 == false) {
			mmESCISpriteAnimator.SetInteger ("entityClass", mmESCISpriteYellow);
			ismmESCIStateNone = false;
			ismmESCIState00 = false;
			ismmESCIState01 = false;
			ismmESCIState02 = false;
			ismmESCIState03 = false;
			ismmESCIState04 = false;
			ismmESCIState05 = true;
			ismmESCIState06 = false;
			ismmESCIState07 = false;
			ismmESCIState08 = false;
			ismmESCIState09 = false;
			ismmESCIState10 = false;
			ismmESCIState11 = false;
			ismmESCIState12 = false;
			ismmESCIState13 = false;
			ismmESCIState14 = false;
			currentmmESCISpriteState = mmESCIClass;
		}

		//CHECK CLASS 6
		if (mmESCIClass == mmESCISpriteIcicle && ismmESCIStateNone == true && ismmESCIState06 == false) {
			mmESCISpriteAnimator.SetInteger ("entityClass", mmESCISpriteIcicle);
			ismmESCIStateNone = false;
			ismmESCIState00 = false;
			ismmESCIState01 = false;
			ismmESCIState02 = false;
			ismmESCIState03 = false;
			ismmESCIState04 = false;
			ismmESCIState05 = false;
			ismmESCIState06 = true;
			ismmESCIState07 = false;
			ismmESCIState08 = false;
			ismmESCIState09 = false;
			ismmESCIState10 = false;
			ismmESCIState11 = false;
			ismmESCIState12 = false;
			ismmESCIState13 = false;
			ismmESCIState14 = false;
			currentmmESCISpriteState = mmESCIClass;
		}

		//CHECK CLASS 7
		if (mmESCIClass == mmESCISpriteXenon && ismmESCIStateNone == true && ismmESCIState07 == false) {
			mmESCISpriteAnimator.SetInteger ("entityClass", mmESCISpriteXenon);
			ismmESCIStateNone = false;
			ismmESCIState00 = false;
			ismmESCIState01 = false;
			ismmESCIState02 = false;
			ismmESCIState03 = false;
			ismmESCIState04 = false;
			ismmESCIState05 = false;
			ismmESCIState06 = false;
			ismmESCIState07 = true;
			ismmESCIState08 = false;
			ismmESCIState09 = false;
			ismmESCIState10 = false;
			ismmESCIState11 = false;
			ismmESCIState12 = false;
			ismmESCIState13 = false;
			ismmESCIState14 = false;
			currentmmESCISpriteState = mmESCIClass;
		}

		//CHECK CLASS 8
		if (mmESCIClass == mmESCISpriteHydro && ismmESCIStateNone == true && ismmESCIState08 == false) {
			mmESCISpriteAnimator.SetInteger ("entityClass", mmESCISpriteHydro);
			ismmESCIStateNone = false;
			ismmESCIState00 = false;
			ismmESCIState01 = false;
			ismmESCIState02 = false;
			ismmESCIState03 = false;
			ismmESCIState04 = false;
			ismmESCIState05 = false;
			ismmESCIState06 = false;
			ismmESCIState07 = false;
			ismmESCIState08 = true;
			ismmESCIState09 = false;
			ismmESCIState10 = false;
			ismmESCIState11 = false;
			ismmESCIState12 = false;
			ismmESCIState13 = false;
			ismmESCIState14 = false;
			currentmmESCISpriteState = mmESCIClass;
		}

		//CHECK CLASS 9
		if (mmESCIClass == mmESCISpriteMicro && ismmESCIStateNone == true && ismmESCIState09 == false) {
			mmESCISpriteAnimator.SetInteger ("entityClass", mmESCISpriteMicro);
			ismmESCIStateNone = false;
			ismmESCIState00 = false;
			ismmESCIState01 = false;
			ismmESCIState02 = false;
			ismmESCIState03 = false;
			ismmESCIState04 = false;
			ismmESCIState05 = false;
			ismmESCIState06 = false;
			ismmESCIState07 = false;
			ismmESCIState08 = false;
			ismmESCIState09 = true;
			ismmESCIState10 = false;
			ismmESCIState11 = false;
			ismmESCIState12 = false;
			ismmESCIState13 = false;
			ismmESCIState14 = false;
			currentmmESCISpriteState = mmESCIClass;
		}

		//CHECK CLASS 10
		if (mmESCIClass == mmESCISpriteHyper && ismmESCIStateNone == true && ismmESCIState10 == false) {
			// mmESCISpriteHyper is 10, the same number the size 3 layout uses as a layer index.
			// Here it is only the parameter value.
			mmESCISpriteAnimator.SetInteger ("entityClass", mmESCISpriteHyper);
			ismmESCIStateNone = false;
			ismmESCIState00 = false;
			ismmESCIState01 = false;
			ismmESCIState02 = false;
			ismmESCIState03 = false;
			ismmESCIState04 = false;
			ismmESCIState05 = false;
			ismmESCIState06 = false;
			ismmESCIState07 = false;
			ismmESCIState08 = false;
			ismmESCIState09 = false;
			ismmESCIState10 = true;
			ismmESCIState11 = false;
			ismmESCIState12 = false;
			ismmESCIState13 = false;
			ismmESCIState14 = false;
			currentmmESCISpriteState = mmESCIClass;
		}

		//CHECK CLASS 11
		if (mmESCIClass == mmESCISpriteKamik && ismmESCIStateNone == true && ismmESCIState11 == false) {
			// Writes mmESCISpriteKamik, which the size blocks also use as layer index 11. That
			// layer is always set to weight 0 there.
			mmESCISpriteAnimator.SetInteger ("entityClass", mmESCISpriteKamik);
			ismmESCIStateNone = false;
			ismmESCIState00 = false;
			ismmESCIState01 = false;
			ismmESCIState02 = false;
			ismmESCIState03 = false;
			ismmESCIState04 = false;
			ismmESCIState05 = false;
			ismmESCIState06 = false;
			ismmESCIState07 = false;
			ismmESCIState08 = false;
			ismmESCIState09 = false;
			ismmESCIState10 = false;
			ismmESCIState11 = true;
			ismmESCIState12 = false;
			ismmESCIState13 = false;
			ismmESCIState14 = false;
			currentmmESCISpriteState = mmESCIClass;
		}

		//CHECK CLASS 12
		if (mmESCIClass == mmESCISpriteYelRed && ismmESCIStateNone == true && ismmESCIState12 == false) {
			mmESCISpriteAnimator.SetInteger ("entityClass", mmESCISpriteYelRed);
			ismmESCIStateNone = false;
			ismmESCIState00 = false;
			ismmESCIState01 = false;
			ismmESCIState02 = false;
			ismmESCIState03 = false;
			ismmESCIState04 = false;
			ismmESCIState05 = false;
			ismmESCIState06 = false;
			ismmESCIState07 = false;
			ismmESCIState08 = false;
			ismmESCIState09 = false;
			ismmESCIState10 = false;
			ismmESCIState11 = false;
			ismmESCIState12 = false;
			ismmESCIState13 = true;
			ismmESCIState14 = false;
			currentmmESCISpriteState = mmESCIClass;
		}

		//CHECK CLASS 13
		if (mmESCIClass == mmESCISpriteFusion && ismmESCIStateNone == true && ismmESCIState13 == false) {
			mmESCISpriteAnimator.SetInteger ("entityClass", mmESCISpriteFusion);
			ismmESCIStateNone = false;
			ismmESCIState00 = false;
			ismmESCIState01 = false;
			ismmESCIState02 = false;
			ismmESCIState03 = false;
			ismmESCIState04 = false;
			ismmESCIState05 = false;
			ismmESCIState06 = false;
			ismmESCIState07 = false;
			ismmESCIState08 = false;
			ismmESCIState09 = false;
			ismmESCIState10 = false;
			ismmESCIState11 = false;
			ismmESCIState12 = true;
			ismmESCIState13 = false;
			ismmESCIState14 = false;
			currentmmESCISpriteState = mmESCIClass;
		}

		//CHECK CLASS 14
		if (mmESCIClass == mmESCISpriteSilver && ismmESCIStateNone == true && ismmESCIState14 == false) {
			// Class 14 is the last branch. A class above 14 or below 0 matches none, so after a
			// reset the parameter stays at -1.
			mmESCISpriteAnimator.SetInteger ("entityClass", mmESCISpriteSilver);
			ismmESCIStateNone = false;
			ismmESCIState00 = false;
			ismmESCIState01 = false;
			ismmESCIState02 = false;
			ismmESCIState03 = false;
			ismmESCIState04 = false;
			ismmESCIState05 = false;
			ismmESCIState06 = false;
			ismmESCIState07 = false;
			ismmESCIState08 = false;
			ismmESCIState09 = false;
			ismmESCIState10 = false;
			ismmESCIState11 = false;
			ismmESCIState12 = false;
			ismmESCIState13 = false;
			ismmESCIState14 = true;
			// This stored value is what the next Update compares the freshly read wave class
			// against to decide whether to reset.
			currentmmESCISpriteState = mmESCIClass;
		}
	}
}
