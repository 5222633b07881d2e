/*
 * Declares the fields of a Unity drone component: public sprites set in the Inspector for color,
 * player number and shield level, plus private tuning values and state for movement, firing,
 * animation and nova behavior.
 */
using UnityEngine;

public partial class conflictDroneSA : MonoBehaviour {
	
	//	#############	DEFAULT VARIABLES ##############
	private float ssMovement = 1f;
	private int ssMoveDir = -1;
	private float ssFireRate = 2f;
	private float ssFireRateNova = .2f;
	/// <summary>
	/// Not initialized here, so it stays null until something assigns it.
	/// </summary>
	private Transform[] droneSASourceGroup;
	
	public Sprite droneSANoSprite;
	
	private int droneSAHealth = 1;
	/// <summary>
	/// Static, so every instance shares this one renderer reference, and assigning it from one
	/// drone replaces it for all drones.
	/// </summary>
	private static SpriteRenderer droneSAImage;
	public Sprite droneSAGreen;
	public Sprite droneSABlue;
	
	/// <summary>
	/// Static like droneSAImage, so this reference is also shared by all drones.
	/// </summary>
	private static SpriteRenderer droneSAPlNum;
	public Sprite droneSANumOne;
	public Sprite droneSANumTwo;
	public Sprite droneSANumThr;
	public Sprite droneSANumFor;
	public Sprite droneSANumFiv;
	public Sprite droneSANumSix;
	public Sprite droneSANumSev;
	public Sprite droneSANumEig;
	public Sprite droneSANumNin;
	public Sprite droneSANumTen;
	
	private bool droneSAForceShieldActive;
	public Sprite droneSAForceShield100;
	public Sprite droneSAForceShield75;
	public Sprite droneSAForceShield50;
	public Sprite droneSAForceShield25;
	
	private int plNum;
	private int tmNum;
	private int droneWeapon;
	private bool droneWeaponGlow;
	private bool isDroneSASide = true;
	private float changeMovementStyle = 3.6f;
	private float changeNotMovementStyle = 2f;
	private float ssXpos;
	private float ssYpos;
	private float ssZpos;
	private int droneAnimState;
	private Animator droneSAAnimator;
	private bool isDroneSATop;
	private bool isDroneSAFlip;
	private bool isDroneSABottom;
	/// <summary>
	/// These four constants are distinct state codes 0 to 3; since int fields default to 0,
	/// currentDroneSAAnimState starts equal to droneSASideIdle, which matches isDroneSASide
	/// starting true.
	/// </summary>
	private const int droneSASideIdle = 0;
	private const int droneSATopIdle = 1;
	private const int droneSAFlipIdle = 2;
	private const int droneSABottomIdle = 3;
	private int currentDroneSAAnimState;
	private float nextFirePeriod;
	private float nextFirePeriodNova;
	private float saCyloDistanceX;
	private float saCyloDistanceY;
	private float saCyloDistance;
	private int saMovementStyle;
	private int saDefaultMovementStyle;
	private bool alternateSides;
	private bool novaCenterSet;
	private bool novaStartSet;
	private float novaCenterXpos;
	private float novaCenterYpos;
	private float novaRadius;
	private bool kamikNovaActive;
	
}
