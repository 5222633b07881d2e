using UnityEngine;

public partial class conflictDroneFA : MonoBehaviour 
{
	private Transform[] droneFASourceGroup;
	public Sprite droneFANoSprite;
	/// <summary>
	/// Static, so every conflict drone shares this one renderer; whichever instance assigns it last
	/// decides what all of them draw to.
	/// </summary>
	private static SpriteRenderer droneFAImage;
	public Sprite droneFAGreen;
	public Sprite droneFABlue;
	
	/// <summary>
	/// Also static and shared across all drones, like droneFAImage, so a per-drone number needs its
	/// own renderer.
	/// </summary>
	private static SpriteRenderer droneFAPlNum;
	public Sprite droneFANumOne;
	public Sprite droneFANumTwo;
	public Sprite droneFANumThr;
	public Sprite droneFANumFor;
	public Sprite droneFANumFiv;
	public Sprite droneFANumSix;
	public Sprite droneFANumSev;
	public Sprite droneFANumEig;
	public Sprite droneFANumNin;
	public Sprite droneFANumTen;
	
	private bool droneFAForceShieldActive;
	/// <summary>
	/// Four shield stages in steps of 25.
	/// </summary>
	public Sprite droneFAForceShield100;
	public Sprite droneFAForceShield75;
	public Sprite droneFAForceShield50;
	public Sprite droneFAForceShield25;
	
	// adjusts player properties based on lobby size
	private int plNum;
	private int tmNum;
	
	// this is one value sent to all conflict drones
	private int droneWeapon;
	
	// is it firing cyclone?
	private bool droneWeaponGlow;
	
	// ship spawn position
	private float ssXpos;
	private float ssYpos;
	private float ssZpos;
	
	// to reveal hitbox
	private int droneAnimState;
	
	// shoot flap
	private Animator droneFAAnimator;
	
	// to reveal hitbox
	private bool isDroneFATop;
	private bool isDroneFAFlip;
	private bool isDroneFABottom;
	
	// animation
	private const int droneFASideIdle = 0;
	private const int droneFATopIdle = 1;
	private const int droneFAFlipIdle = 2;
	private const int droneFABottomIdle = 3;
	/// <summary>
	/// Expected to hold one of the four idle constants above, 0 to 3; any other value matches none
	/// of them.
	/// </summary>
	private int currentDroneFAAnimState;

	// where are we on the cyclone cycle
    private float nextFirePeriod;	// cyclone or plaguebearers
    private float nextFirePeriodNova;	// Kamik novas

	// Kamik cyclone distance measurement
	private float saCyloDistanceX;
	private float saCyloDistanceY;
	private float saCyloDistance;

	private float ssMovement = 1.0F;
	
	/// <summary>
	/// Starts at -1, so movement begins in the negative direction until something flips the sign.
	/// </summary>
	private int ssMoveDir = 0 - 1;
	
	// handling frame rate variations in weapon fire
	private float ssFireRate = 2.0F;
	/// <summary>
	/// Ten times shorter than ssFireRate, so novas can come 10 times as often as cyclone or
	/// plaguebearer shots.
	/// </summary>
	private float ssFireRateNova = 0.2F;
	
	// conflict drone health
	private int droneFAHealth = 1;
	
	// drone orientation
	private bool isDroneFASide = true;
	
	// how long between changes in vertical movement
	private float changeMovementStyle = 3.6F;
	private float changeNotMovementStyle = 2.0F;
	
	// what movement style is the Kamik using
	private int saMovementStyle;
	private int saDefaultMovementStyle;
	private bool alternateSides;
	
	// Kamik secondary weapon properties
	private bool novaCenterSet;
	private bool novaStartSet;
	private float novaCenterXpos;
	private float novaCenterYpos;
	private float novaRadius;
	private bool kamikNovaActive;
}
