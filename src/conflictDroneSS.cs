/*
 * Holds the fields of a Unity MonoBehaviour: sprites assigned in the Inspector, plus integer,
 * float and bool state for movement, firing, health and animation.
 */
using UnityEngine;

public partial class conflictDroneSS : MonoBehaviour {

	private int plNum;
	private int tmNum;
	private Transform[] droneSSSourceGroup;
	public Sprite droneSSNoSprite;
	/// <summary>
	/// Static, so every instance of the class shares this one renderer reference rather than
	/// holding its own.
	/// </summary>
	private static SpriteRenderer droneSSImage;
	public Sprite droneSSGreen;
	public Sprite droneSSBlue;
	/// <summary>
	/// Also static, so a value stored here is visible to all instances.
	/// </summary>
	private static SpriteRenderer droneSSPlNum;
	public Sprite droneSSNumOne;
	public Sprite droneSSNumTwo;
	public Sprite droneSSNumThr;
	public Sprite droneSSNumFor;
	public Sprite droneSSNumFiv;
	public Sprite droneSSNumSix;
	public Sprite droneSSNumSev;
	public Sprite droneSSNumEig;
	public Sprite droneSSNumNin;
	public Sprite droneSSNumTen;
	private bool droneSSForceShieldActive;
	public Sprite droneSSForceShield100;
	public Sprite droneSSForceShield75;
	public Sprite droneSSForceShield50;
	public Sprite droneSSForceShield25;
	private int ssMoveDir;
	private float ssMovement = 0.00625f;
	private float ssFireRate;
	private int droneWeapon;
	private bool droneWeaponGlow;
	private float ssXpos;
	private float ssYpos;
	private float ssZpos;
	private int droneAnimState;
	private Animator droneSSAnimator;
	private bool isDroneSSTop;
	private bool isDroneSSFlip;
	private bool isDroneSSBottom;
	/// <summary>
	/// Only this flag starts true; the other three start false.
	/// </summary>
	private bool isDroneSSSide = true;
	/// <summary>
	/// Distinct codes 0 to 3, one for each of the four idle states.
	/// </summary>
	private const int droneSSSideIdle = 0;
	private const int droneSSTopIdle = 1;
	private const int droneSSFlipIdle = 2;
	private const int droneSSBottomIdle = 3;
	private int currentDroneSSAnimState;
	private float nextFirePeriod;
	private int droneSSHealth = 1;
}
