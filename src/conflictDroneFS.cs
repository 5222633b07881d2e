/*
 * Declares the state of a partial MonoBehaviour: Inspector-assigned sprite slots, health, position
 * and fire-timing values, and integer animation-state codes with flags.
 */
using UnityEngine;

public partial class conflictDroneFS : MonoBehaviour {

	/// <summary>
	/// Not public or serialized, so Unity leaves it null until code assigns it.
	/// </summary>
	Transform[] droneFSSourceGroup;
	/// <summary>
	/// Public Sprite fields are filled in the Unity Inspector and stay null if left unassigned.
	/// </summary>
	public Sprite droneFSNoSprite;
	/// <summary>
	/// Static, so one renderer is shared by every instance, and each assignment replaces it for
	/// all.
	/// </summary>
	private static SpriteRenderer droneFSImage;
	public Sprite droneFSGreen;
	public Sprite droneFSBlue;
	private static SpriteRenderer droneFSPlNum;
	public Sprite droneFSNumOne;
	public Sprite droneFSNumTwo;
	public Sprite droneFSNumThr;
	public Sprite droneFSNumFor;
	public Sprite droneFSNumFiv;
	public Sprite droneFSNumSix;
	public Sprite droneFSNumSev;
	public Sprite droneFSNumEig;
	public Sprite droneFSNumNin;
	public Sprite droneFSNumTen;
	private float ssMovement = .00625f;
	private int droneFSHealth = 1;
	private bool droneFSForceShieldActive = false;
	public Sprite droneFSForceShield100;
	public Sprite droneFSForceShield75;
	public Sprite droneFSForceShield50;
	public Sprite droneFSForceShield25;
	private int plNum;
	private int tmNum;
	private int ssMoveDir;
	private float ssFireRate;
	private int droneWeapon;
	private bool droneWeaponGlow;
	private float ssXpos;
	private float ssYpos;
	private float ssZpos;
	private int droneAnimState;
	private Animator droneFSAnimator;
	private bool isDroneFSTop;
	private bool isDroneFSFlip;
	private bool isDroneFSBottom;
	/// <summary>
	/// Codes 0 to 3 are distinct, so each names exactly one idle animation state.
	/// </summary>
	private const int droneFSSideIdle = 0;
	private const int droneFSTopIdle = 1;
	private const int droneFSFlipIdle = 2;
	private const int droneFSBottomIdle = 3;
	/// <summary>
	/// Starts at side idle, matching isDroneFSSide being true.
	/// </summary>
	private int currentDroneFSAnimState = droneFSSideIdle;
	private float nextFirePeriod = 0.0f;
	private bool isDroneFSSide = true;

}
