/*
 * Moves one enemy each frame using a small state machine keyed on saMovementStyle, and learns
 * about up to four players only through ScoreCount's static positions, health and on-screen flags.
 * Start caches player distances, picks a default style from tags on the object and its
 * descendants, and chooses the nearest player. Each Update then refreshes player bookkeeping
 * through CheckActivePlayers, calls FollowPlayer for the followed player, refreshes distances, and
 * re-targets when that player dies or leaves the screen. FollowPlayer drifts the enemy left until
 * a player is within 10 units, then alternates chase styles with timed orbits (NovaLoops,
 * NovaMegaLoops) or shrinking orbits (KamikNovaLoops, KamikNovaMegaLoops) that spawn a child
 * object and can detonate through OnTriggerEnter. Position lives in saXpos/saYpos/saZpos, which
 * Update reloads from the transform and each movement step writes back.
 */
using UnityEngine;
using System.Collections;

/// <summary>
/// Attach to an enemy root whose own transform or descendants carry housing and core tags.
/// DetermineMovementStyle reads those tags only once, in Start, so tags changed later do not alter
/// saDefaultMovementStyle.
/// </summary>
public class EnemySAMotion : MonoBehaviour 
{
	/// <summary>
	/// Working copy of the position. Update reloads it from the transform before any movement code
	/// runs, and each movement step rebuilds transform.position from all three values. Only the
	/// chase styles move Z, toward the player's Z; the orbits and the gravity-well pull keep it as
	/// it is.
	/// </summary>
	public float saXpos;
	public float saYpos;
	public float saZpos;
	/// <summary>
	/// Current movement state. 0 drifts left; 1 chases; 21/23 chase and alternate with the orbits
	/// 2/22; 31/33 chase and alternate with the shrinking orbits 3/32; 4 and 5 only re-pick a
	/// target; 6 pulls toward (1,1). It starts at 0 and drops back to 0 when the target is lost or
	/// beyond 10 units.
	/// </summary>
	private int saMovementStyle;
	/// <summary>
	/// Style adopted once a player comes within 10 units, and restored when the enemy leaves a
	/// blackHoleGravityWell trigger. It is set once by DetermineMovementStyle and stays 0 when no
	/// recognised tag is found.
	/// </summary>
	private int saDefaultMovementStyle;
	private GameObject largeExplosionHot;
	/// <summary>
	/// Scratch distance that FollowPlayer recomputes from the current saXpos/saYpos. Style 0 uses
	/// it for every player, and most other styles use it for players two to four.
	/// </summary>
	private float saPlayerDistance;
	/// <summary>
	/// Per-player planar (X/Y) distances. Update refreshes them only for players whose
	/// debugPlayer...Active flag is set. Start seeds inactive players with 100 so they lose every
	/// comparison in DetermineFollow.
	/// </summary>
	private float saPlayerOneDistance;
	private float saPlayerTwoDistance;
	private float saPlayerThrDistance;
	private float saPlayerForDistance;
	private int saPlayerDistanceInt;
	/// <summary>
	/// Player index 1 to 4 being tracked, or 0 while none has been chosen. Update calls
	/// FollowPlayer only when it is non-zero, and DetermineFollow never sets it back to 0.
	/// </summary>
	private int followedPlayer;
	/// <summary>
	/// True only after DetermineFollow found a single, strictly nearest on-screen player.
	/// CheckActivePlayers clears it before re-picking whenever any eligible player exists, and the
	/// orbit helpers do nothing for a player unless it is set.
	/// </summary>
	private bool isPlayerFollowed;
	private int saFlipRotation;
	/// <summary>
	/// Horizontal and depth speed in units per second for the chase styles, and the base of the
	/// per-frame drift step. Start overwrites it with a random value, so a value set in the
	/// Inspector is replaced.
	/// </summary>
	public float saMovement=1.0f;
	/// <summary>
	/// Vertical chase speed. Start sets it to 2 minus saMovement, so the two speeds sum to 2.
	/// </summary>
	public float saMovementY=1.0f;
	/// <summary>
	/// Time.time at which ScoreCount.PlayerFlipRotation is next copied. It starts at 0 and advances
	/// by saFlipRotationTimerPeriod per copy, so after a long gap it catches up one 2-second step
	/// per qualifying frame.
	/// </summary>
	private float saFlipRotationTimer;
	private float saFlipRotationTimerPeriod=2f;
	private bool novaMovement;
	/// <summary>
	/// Orbit centre and radius, fixed once per orbit by setNovaOrbit or setKamikNovaOrbit while
	/// novaCenterSet is false. The chase styles clear novaCenterSet before handing over to an
	/// orbit, so each orbit gets a new centre.
	/// </summary>
	private float novaCenterXpos;
	private float novaCenterYpos;
	private bool novaCenterSet;
	private float novaStartXpos;
	private float novaStartYpos;
	private bool novaStartSet;
	private float novaRadius;
	private bool novaMovementCountdownBool=true;
	/// <summary>
	/// Orbit clock. Update lowers it by deltaTime/16, and the orbit helpers turn it into an angle:
	/// 3.6 gives 0 degrees and 0 gives 360. A full orbit therefore lasts 3.6 × 16 = 57.6 seconds.
	/// </summary>
	private float novaMovementTimer=3.6f;
	/// <summary>
	/// Seconds a chase style runs within range before switching to its orbit style. It is reset to
	/// 2 when an orbit ends, or when the player is too far away for the orbit to start.
	/// </summary>
	private float novaNonMovementTimer=2f;
	/// <summary>
	/// True while a child spawned by the Kamik orbit helpers exists. The Kamik chase styles clear
	/// it and destroy those children, and OnTriggerEnter detonates only while it is true.
	/// </summary>
	private bool kamikNovaActive;
	private int activePlayerCount;
	private int activePlayerStartCount;
	private int activePlayerRatioCount;
	private float checkForPlayerTimer=5f;
	private float totalPlayerHealthCount;
	/// <summary>
	/// Per-player 0/1 flags filled by CheckActivePlayers. activePlayers comes from the on-screen
	/// flags, activePlayersStart from the debugPlayer...Active flags, and activePlayersRatio from
	/// their integer quotient.
	/// </summary>
	private int[] activePlayers=new int[4];
	private int[] activePlayersStart=new int[4];
	private int[] activePlayersRatio=new int[4];
	private bool playersPresent;
	/// <summary>
	/// Cleared while ScoreCount.colonyModePaused or debugPause is set. It gates only the
	/// FollowPlayer call in Update.
	/// </summary>
	private bool saMoving=true;
	private float windowW;
	private float windowH;
	/// <summary>
	/// Horizontal limits, recomputed from the screen aspect in every Update; negXLimit sets the
	/// despawn line.
	/// </summary>
	float negXLimit;
	float posXLimit;
	private float negYLimit;
	private float posYLimit;
	
	void Start()
	{
		saXpos=transform.position.x;
		saYpos=transform.position.y;
		saZpos=transform.position.z;
		windowW=Screen.width;
		windowH=Screen.height;

		// Vertical limits are fixed here, and Update does not recompute them.
		negYLimit=(-0.5f);
		posYLimit=2.75f;
		// Start derives the X limits from pixel width. For a 1280-pixel window, 0.00546875 × 640 =
		// 3.5, giving limits of −3.9 and 3.9. Update replaces these with its aspect-ratio formula
		// on the first frame.
		negXLimit=(-1f)*(0.00546875f*(windowW/2f))-0.4f;
		posXLimit=(0.00546875f*(windowW/2f))+0.4f;
		
		// Distance to each player flagged active at start. An inactive player gets 100, so
		// DetermineFollow cannot prefer it while real distances stay below that.
		if(ScoreCount.debugPlayerOneActive==true)
		{
			saPlayerOneDistance=Mathf.Sqrt((Mathf.Pow(saXpos-ScoreCount.PlayerOneXpos,2.0f)+Mathf.Pow(saYpos-ScoreCount.PlayerOneYpos,2.0f)));
		}
		else
		{
			saPlayerOneDistance=100f;
		}
		if(ScoreCount.debugPlayerTwoActive==true)
		{
			saPlayerTwoDistance=Mathf.Sqrt((Mathf.Pow(saXpos-ScoreCount.PlayerTwoXpos,2.0f)+Mathf.Pow(saYpos-ScoreCount.PlayerTwoYpos,2.0f)));
		}
		else
		{
			saPlayerTwoDistance=100f;
		}
		if(ScoreCount.debugPlayerThrActive==true)
		{
			saPlayerThrDistance=Mathf.Sqrt((Mathf.Pow(saXpos-ScoreCount.PlayerThrXpos,2.0f)+Mathf.Pow(saYpos-ScoreCount.PlayerThrYpos,2.0f)));
		}
		else
		{
			saPlayerThrDistance=100f;
		}
		if(ScoreCount.debugPlayerForActive==true)
		{
			saPlayerForDistance=Mathf.Sqrt((Mathf.Pow(saXpos-ScoreCount.PlayerForXpos,2.0f)+Mathf.Pow(saYpos-ScoreCount.PlayerForYpos,2.0f)));
		}
		else
		{
			saPlayerForDistance=100f;
		}

		// CheckActivePlayers runs before DetermineMovementStyle. Any FollowPlayer(0) it triggers
		// therefore sees saMovementStyle still at 0, and with plNum 0 it can at most drift the
		// enemy left.
		CheckActivePlayers();

		// Default style first, then the target, so DetermineFollow works from the distances
		// computed above.
		DetermineMovementStyle();
		DetermineFollow();

		// Random chase speed split between the axes. For example, saMovement 0.8 gives saMovementY
		// 1.2, so a slower horizontal approach means a faster vertical one.
		saMovement=Random.Range(0.5f,1.5f);
		saMovementY=2.0f-saMovement;
	}
	void Update()
	{
		// Reload the cached position so this frame's movement starts from wherever the transform
		// actually is, including any change made by other components.
		saXpos=transform.position.x;
		saYpos=transform.position.y;
		saZpos=transform.position.z;
		windowW=Screen.width;
		windowH=Screen.height;
		
		// Aspect-based X limits. At 16:9, 1.778 / 0.5805 ≈ 3.06, so negXLimit ≈ −3.46 and the
		// despawn line below sits at about −8.46.
		negXLimit=(windowW/windowH)/(-0.5805f)-0.4f;
		posXLimit=(windowW/windowH)/0.5805f+0.4f;

		// Bookkeeping comes first: CheckActivePlayers can re-pick followedPlayer, or drift the
		// enemy, before the followed player is moved toward.
		CheckActivePlayers();
		// saMoving was set at the end of the previous Update, so a pause or resume takes effect
		// one frame late. While followedPlayer is 0, the enemy moves only through calls made from
		// CheckActivePlayers.
		if(followedPlayer!=0 && saMoving==true)
		{
			FollowPlayer(followedPlayer);
		}
		
		// Despawn once the enemy is five units past the left limit.
		if(saXpos < negXLimit-5f)
		{
			Destroy(gameObject);
		}
		
		checkForPlayerTimer-=Time.deltaTime;

		// These distances are refreshed after FollowPlayer has run. The movement code above
		// therefore reads the per-player distances as they were at the end of the previous frame,
		// or as Start set them. Players not flagged active keep their last value.
		if(ScoreCount.debugPlayerOneActive==true)
		{
			saPlayerOneDistance=Mathf.Sqrt((Mathf.Pow(saXpos-ScoreCount.PlayerOneXpos,2.0f)+Mathf.Pow(saYpos-ScoreCount.PlayerOneYpos,2.0f)));
		}
		if(ScoreCount.debugPlayerTwoActive==true)
		{
			saPlayerTwoDistance=Mathf.Sqrt((Mathf.Pow(saXpos-ScoreCount.PlayerTwoXpos,2.0f)+Mathf.Pow(saYpos-ScoreCount.PlayerTwoYpos,2.0f)));
		}
		if(ScoreCount.debugPlayerThrActive==true)
		{
			saPlayerThrDistance=Mathf.Sqrt((Mathf.Pow(saXpos-ScoreCount.PlayerThrXpos,2.0f)+Mathf.Pow(saYpos-ScoreCount.PlayerThrYpos,2.0f)));
		}
		if(ScoreCount.debugPlayerForActive==true)
		{
			saPlayerForDistance=Mathf.Sqrt((Mathf.Pow(saXpos-ScoreCount.PlayerForXpos,2.0f)+Mathf.Pow(saYpos-ScoreCount.PlayerForYpos,2.0f)));
		}
		
		// At 1/16 speed, the orbit angle in NovaLoops (timer*100) advances 6.25 degrees per real
		// second.
		novaMovementTimer-=Time.deltaTime/16f;

		// Lost-target handling, repeated for each player. When the followed player's health is 0
		// or below, or that player leaves the screen, the enemy returns to drifting (style 0) and
		// DetermineFollow is asked for a new target. DetermineFollow changes followedPlayer only
		// when some on-screen player is strictly nearest; otherwise the old index is kept and
		// style 0 keeps drifting.
		if(ScoreCount.PlayerOneHealth<=0 && followedPlayer==1)
		{
			saMovementStyle=0;
			if(ScoreCount.PlayerTwoOnScreen==true || ScoreCount.PlayerThrOnScreen==true || ScoreCount.PlayerForOnScreen==true)
			{
				isPlayerFollowed=false;
				DetermineFollow();
			}
		}
		if(ScoreCount.PlayerOneOnScreen==false && followedPlayer==1)
		{
			saMovementStyle=0;
			if(ScoreCount.PlayerTwoOnScreen==true || ScoreCount.PlayerThrOnScreen==true || ScoreCount.PlayerForOnScreen==true)
			{
				isPlayerFollowed=false;
				DetermineFollow();
			}
		}
		// This second pair of checks covers the case where no other player is on screen. Together
		// with the pair above, DetermineFollow runs whichever way the other players' flags fall.
		if(ScoreCount.PlayerOneHealth<=0 && followedPlayer==1)
		{
			saMovementStyle=0;
			StartCoroutine(recheckPlayer());
			if(ScoreCount.PlayerTwoOnScreen==false && ScoreCount.PlayerThrOnScreen==false && ScoreCount.PlayerForOnScreen==false)
			{
				isPlayerFollowed=false;
				DetermineFollow();
			}
		}
		if(ScoreCount.PlayerOneOnScreen==false && followedPlayer==1)
		{
			saMovementStyle=0;
			StartCoroutine(recheckPlayer());
			if(ScoreCount.PlayerTwoOnScreen==false && ScoreCount.PlayerThrOnScreen==false && ScoreCount.PlayerForOnScreen==false)
			{
				isPlayerFollowed=false;
				DetermineFollow();
			}
		}
		if(ScoreCount.PlayerTwoHealth<=0 && followedPlayer==2)
		{
			saMovementStyle=0;
			if(ScoreCount.PlayerOneOnScreen==true || ScoreCount.PlayerThrOnScreen==true || ScoreCount.PlayerForOnScreen==true)
			{
				isPlayerFollowed=false;
				DetermineFollow();
			}
		}
		if(ScoreCount.PlayerTwoOnScreen==false && followedPlayer==2)
		{
			saMovementStyle=0;
			if(ScoreCount.PlayerOneOnScreen==true || ScoreCount.PlayerThrOnScreen==true || ScoreCount.PlayerForOnScreen==true)
			{
				isPlayerFollowed=false;
				DetermineFollow();
			}
		}
		if(ScoreCount.PlayerTwoHealth<=0 && followedPlayer==2)
		{
			saMovementStyle=0;
			StartCoroutine(recheckPlayer());
			if(ScoreCount.PlayerOneOnScreen==false && ScoreCount.PlayerThrOnScreen==false && ScoreCount.PlayerForOnScreen==false)
			{
				isPlayerFollowed=false;
				DetermineFollow();
			}
		}
		if(ScoreCount.PlayerTwoOnScreen==false && followedPlayer==2)
		{
			saMovementStyle=0;
			StartCoroutine(recheckPlayer());
			if(ScoreCount.PlayerOneOnScreen==false && ScoreCount.PlayerThrOnScreen==false && ScoreCount.PlayerForOnScreen==false)
			{
				isPlayerFollowed=false;
				DetermineFollow();
			}
		}
		if(ScoreCount.PlayerThrHealth<=0 && followedPlayer==3)
		{
			saMovementStyle=0;
			if(ScoreCount.PlayerTwoOnScreen==true || ScoreCount.PlayerOneOnScreen==true || ScoreCount.PlayerForOnScreen==true)
			{
				isPlayerFollowed=false;
				DetermineFollow();
			}
		}
		if(ScoreCount.PlayerThrOnScreen==false && followedPlayer==3)
		{
			saMovementStyle=0;
			if(ScoreCount.PlayerTwoOnScreen==true || ScoreCount.PlayerOneOnScreen==true || ScoreCount.PlayerForOnScreen==true)
			{
				isPlayerFollowed=false;
				DetermineFollow();
			}
		}
		if(ScoreCount.PlayerThrHealth<=0 && followedPlayer==3)
		{
			saMovementStyle=0;
			StartCoroutine(recheckPlayer());
			if(ScoreCount.PlayerTwoOnScreen==false && ScoreCount.PlayerOneOnScreen==false && ScoreCount.PlayerForOnScreen==false)
			{
				isPlayerFollowed=false;
				DetermineFollow();
			}
		}
		if(ScoreCount.PlayerThrOnScreen==false && followedPlayer==3)
		{
			saMovementStyle=0;
			StartCoroutine(recheckPlayer());
			if(ScoreCount.PlayerTwoOnScreen==false && ScoreCount.PlayerOneOnScreen==false && ScoreCount.PlayerForOnScreen==false)
			{
				isPlayerFollowed=false;
				DetermineFollow();
			}
		}
		if(ScoreCount.PlayerForHealth<=0 && followedPlayer==4)
		{
			saMovementStyle=0;
			if(ScoreCount.PlayerTwoOnScreen==true || ScoreCount.PlayerThrOnScreen==true || ScoreCount.PlayerOneOnScreen==true)
			{
				isPlayerFollowed=false;
				DetermineFollow();
			}
		}
		if(ScoreCount.PlayerForOnScreen==false && followedPlayer==4)
		{
			saMovementStyle=0;
			if(ScoreCount.PlayerTwoOnScreen==true || ScoreCount.PlayerThrOnScreen==true || ScoreCount.PlayerOneOnScreen==true)
			{
				isPlayerFollowed=false;
				DetermineFollow();
			}
		}
		if(ScoreCount.PlayerForHealth<=0 && followedPlayer==4)
		{
			saMovementStyle=0;
			StartCoroutine(recheckPlayer());
			if(ScoreCount.PlayerTwoOnScreen==false && ScoreCount.PlayerThrOnScreen==false && ScoreCount.PlayerOneOnScreen==false)
			{
				isPlayerFollowed=false;
				DetermineFollow();
			}
		}
		if(ScoreCount.PlayerForOnScreen==false && followedPlayer==4)
		{
			saMovementStyle=0;
			StartCoroutine(recheckPlayer());
			if(ScoreCount.PlayerTwoOnScreen==false && ScoreCount.PlayerThrOnScreen==false && ScoreCount.PlayerOneOnScreen==false)
			{
				isPlayerFollowed=false;
				DetermineFollow();
			}
		}

		// The pause flags are read last, so they gate FollowPlayer from the next frame onward.
		if(ScoreCount.colonyModePaused==true || ScoreCount.debugPause==true)
		{
			saMoving=false;
		}
		if(ScoreCount.colonyModePaused==false && ScoreCount.debugPause==false)
		{
			saMoving=true;
		}
	}
	/// <summary>
	/// Picks saDefaultMovementStyle from tags on this object and its descendants.
	/// GetComponentsInChildren includes the object's own transform, and both arrays hold the same
	/// transforms. Every transform is therefore tested both as a housing and as a core. Later
	/// matches overwrite earlier ones, so when several recognised tags are present the result
	/// depends on hierarchy order.
	/// </summary>
	void DetermineMovementStyle()
	{
		Transform[] enemyHousings = gameObject.GetComponentsInChildren<Transform>();
		Transform[] enemyCores = gameObject.GetComponentsInChildren<Transform>();
		for(int i=0; i<enemyHousings.Length; i++)
		{
			// A Small housing maps core tags to 1, 21 or 31. These are all chase styles; the
			// matching orbit styles are only reached later, through the chase countdowns.
			if(enemyHousings[i].tag=="Small")
			{
				for(int j=0; j<enemyCores.Length; j++)
				{
					if(enemyCores[j].tag=="Dark" || enemyCores[j].tag=="Blue" || enemyCores[j].tag=="Brown" || enemyCores[j].tag=="RedYel" || enemyCores[j].tag=="White" || enemyCores[j].tag=="Yellow" || enemyCores[j].tag=="Icicle" || enemyCores[j].tag=="Xenon" || enemyCores[j].tag=="Hydro" || enemyCores[j].tag=="Fusion" || enemyCores[j].tag=="YelRed" || enemyCores[j].tag=="Silver")
					{
						saDefaultMovementStyle=1;
					}
					if(enemyCores[j].tag=="Micro" || enemyCores[j].tag=="Hyper")
					{
						saDefaultMovementStyle=21;
					}
					if(enemyCores[j].tag=="Kamik")
					{
						saDefaultMovementStyle=31;
					}
				}
			}
			// A Mega housing uses the same core groups, but Micro/Hyper and Kamik map to 23 and
			// 33, whose orbits use larger distance thresholds.
			if(enemyHousings[i].tag=="Mega")
			{
				for(int j=0; j<enemyCores.Length; j++)
				{
					if(enemyCores[j].tag=="Dark" || enemyCores[j].tag=="Blue" || enemyCores[j].tag=="Brown" || enemyCores[j].tag=="RedYel" || enemyCores[j].tag=="White" || enemyCores[j].tag=="Yellow" || enemyCores[j].tag=="Icicle" || enemyCores[j].tag=="Xenon" || enemyCores[j].tag=="Hydro" || enemyCores[j].tag=="Fusion" || enemyCores[j].tag=="YelRed" || enemyCores[j].tag=="Silver")
					{
						saDefaultMovementStyle=1;
					}
					if(enemyCores[j].tag=="Micro" || enemyCores[j].tag=="Hyper")
					{
						saDefaultMovementStyle=23;
					}
					if(enemyCores[j].tag=="Kamik")
					{
						saDefaultMovementStyle=33;
					}
				}
			}
			// A Cylo housing sets 5 for this transform, though a later Small or Mega housing in
			// the array can still overwrite it.
			if(enemyHousings[i].tag=="Cylo")
			{
				saDefaultMovementStyle=5;
			}
		}
	}
	/// <summary>
	/// Chooses the single player whose distance is strictly less than all three others and who is
	/// on screen. At most one condition can hold, so a tie leaves followedPlayer and
	/// isPlayerFollowed untouched. For example, distances 3, 5, 100, 100 with player one on screen
	/// give followedPlayer 1, while 3, 3, 100, 100 change nothing. If the nearest player is off
	/// screen, nobody is chosen, even when another player is on screen.
	/// </summary>
	void DetermineFollow()
	{
		if(saPlayerOneDistance<saPlayerTwoDistance && saPlayerOneDistance<saPlayerThrDistance && saPlayerOneDistance<saPlayerForDistance && ScoreCount.PlayerOneOnScreen==true)
		{
			followedPlayer=1;
			isPlayerFollowed=true;
		}
		if(saPlayerTwoDistance<saPlayerOneDistance && saPlayerTwoDistance<saPlayerThrDistance && saPlayerTwoDistance<saPlayerForDistance && ScoreCount.PlayerTwoOnScreen==true)
		{
			followedPlayer=2;
			isPlayerFollowed=true;
		}
		if(saPlayerThrDistance<saPlayerOneDistance && saPlayerThrDistance<saPlayerTwoDistance && saPlayerThrDistance<saPlayerForDistance && ScoreCount.PlayerThrOnScreen==true)
		{
			followedPlayer=3;
			isPlayerFollowed=true;
		}
		if(saPlayerForDistance<saPlayerOneDistance && saPlayerForDistance<saPlayerTwoDistance && saPlayerForDistance<saPlayerThrDistance && ScoreCount.PlayerForOnScreen==true)
		{
			followedPlayer=4;
			isPlayerFollowed=true;
		}
	}
	/// <summary>
	/// Runs one step of the current style toward player plNum, where 0 means no target. The style
	/// checks are separate ifs, not else-ifs. A transition into a block that comes later in the
	/// method therefore runs in the same call (0 to 21, 2 to 21, 22 to 23, 3 to 31, 32 to 33).
	/// Transitions back to an orbit or to 0 take effect on the next call.
	/// </summary>
	void FollowPlayer(int plNum) //1/2/3/4 for Player Nums
	{
		if(saMovementStyle==0) //Drift left until a player is in range
		{
			// Drift speed is per call, not per second: saMovement 1.0 moves 1/80 = 0.0125 units
			// each frame, or 0.75 units per second at 60 fps. When CheckActivePlayers calls with
			// plNum 0 after finding no eligible player, both conditions below can hold, and the
			// enemy moves twice in that call.
			if(activePlayerCount==0 && activePlayerStartCount!=0)
			{
				transform.position+=(-(transform.right)*saMovement/80);
			}
			if(playersPresent==false && plNum==0)
			{
				transform.position+=(-(transform.right)*saMovement/80);
			}
			// At exactly 10 units neither branch fires, so that frame the enemy neither drifts nor
			// switches style.
			if(plNum==1)
			{
				saPlayerDistance=Mathf.Sqrt((Mathf.Pow(saXpos-ScoreCount.PlayerOneXpos,2.0f)+Mathf.Pow(saYpos-ScoreCount.PlayerOneYpos,2.0f)));
				if(saPlayerDistance>10f || ScoreCount.PlayerOneOnScreen==false)
				{
					transform.position+=(-(transform.right)*saMovement/80);
				}
				if(saPlayerDistance<10f && ScoreCount.PlayerOneOnScreen==true)
				{
					// Hands over to the housing/core style. If saDefaultMovementStyle is 0, the
					// enemy stays in style 0 and simply stops drifting while within 10 units.
					saMovementStyle=saDefaultMovementStyle;
				}
			}
			if(plNum==2)
			{
				saPlayerDistance=Mathf.Sqrt((Mathf.Pow(saXpos-ScoreCount.PlayerTwoXpos,2.0f)+Mathf.Pow(saYpos-ScoreCount.PlayerTwoYpos,2.0f)));
				if(saPlayerDistance>10f || ScoreCount.PlayerTwoOnScreen==false)
				{
					transform.position+=(-(transform.right)*saMovement/80);
				}
				if(saPlayerDistance<10f && ScoreCount.PlayerTwoOnScreen==true)
				{
					saMovementStyle=saDefaultMovementStyle;
				}
			}
			if(plNum==3)
			{
				saPlayerDistance=Mathf.Sqrt((Mathf.Pow(saXpos-ScoreCount.PlayerThrXpos,2.0f)+Mathf.Pow(saYpos-ScoreCount.PlayerThrYpos,2.0f)));
				if(saPlayerDistance>10f || ScoreCount.PlayerThrOnScreen==false)
				{
					transform.position+=(-(transform.right)*saMovement/80);
				}
				if(saPlayerDistance<10f && ScoreCount.PlayerThrOnScreen==true)
				{
					saMovementStyle=saDefaultMovementStyle;
				}
			}
			if(plNum==4)
			{
				saPlayerDistance=Mathf.Sqrt((Mathf.Pow(saXpos-ScoreCount.PlayerForXpos,2.0f)+Mathf.Pow(saYpos-ScoreCount.PlayerForYpos,2.0f)));
				if(saPlayerDistance>10f || ScoreCount.PlayerForOnScreen==false)
				{
					transform.position+=(-(transform.right)*saMovement/80);
				}
				if(saPlayerDistance<10f && ScoreCount.PlayerForOnScreen==true)
				{
					saMovementStyle=saDefaultMovementStyle;
				}
			}
		}
		// Chase toward a point one unit to the right of the player (X+1). Speed is saMovement per
		// second horizontally and in depth, and saMovementY vertically. MoveTowards does not
		// overshoot, so the enemy settles at that point. Player one is tested with last frame's
		// saPlayerOneDistance; the other players use a freshly computed saPlayerDistance.
		if(saMovementStyle==1) //Chase Motion - Small Core, Stops at Player
		{
			if(plNum==1)
			{
				if(saPlayerOneDistance<10f && ScoreCount.PlayerOneOnScreen==true)
				{
					saXpos=Mathf.MoveTowards(saXpos,ScoreCount.PlayerOneXpos+1,saMovement*Time.deltaTime);
					saYpos=Mathf.MoveTowards(saYpos,ScoreCount.PlayerOneYpos,saMovementY*Time.deltaTime);
					saZpos=Mathf.MoveTowards(saZpos,ScoreCount.PlayerOneZpos,saMovement*Time.deltaTime);
					transform.position=new Vector3(saXpos,saYpos,saZpos);
					saFlipRotationTimerPeriod=2f;
					// The flip value is copied at most once per 2-second step of
					// saFlipRotationTimer. In this style, only the player-one branch does it.
					if(Time.time>saFlipRotationTimer)
					{
						saFlipRotationTimer+=saFlipRotationTimerPeriod;
						saFlipRotation=ScoreCount.PlayerFlipRotation;
					}
				}
				// Falling out of range or off screen returns the enemy to drifting; it re-enters
				// this style through style 0's 10-unit test.
				if(saPlayerOneDistance>10f || ScoreCount.PlayerOneOnScreen==false)
				{
					saMovementStyle=0;
				}
			}
			if(plNum==2)
			{
				saPlayerDistance=Mathf.Sqrt((Mathf.Pow(saXpos-ScoreCount.PlayerTwoXpos,2.0f)+Mathf.Pow(saYpos-ScoreCount.PlayerTwoYpos,2.0f)));
				if(saPlayerDistance<10f && ScoreCount.PlayerTwoOnScreen==true)
				{
					saXpos=Mathf.MoveTowards(saXpos,ScoreCount.PlayerTwoXpos+1,saMovement*Time.deltaTime);
					saYpos=Mathf.MoveTowards(saYpos,ScoreCount.PlayerTwoYpos,saMovementY*Time.deltaTime);
					saZpos=Mathf.MoveTowards(saZpos,ScoreCount.PlayerTwoZpos,saMovement*Time.deltaTime);
					transform.position=new Vector3(saXpos,saYpos,saZpos);
				}
				if(saPlayerDistance>10f || ScoreCount.PlayerTwoOnScreen==false)
				{
					saMovementStyle=0;
				}
			}
			if(plNum==3)
			{
				saPlayerDistance=Mathf.Sqrt((Mathf.Pow(saXpos-ScoreCount.PlayerThrXpos,2.0f)+Mathf.Pow(saYpos-ScoreCount.PlayerThrYpos,2.0f)));
				if(saPlayerDistance<10f && ScoreCount.PlayerThrOnScreen==true)
				{
					saXpos=Mathf.MoveTowards(saXpos,ScoreCount.PlayerThrXpos+1,saMovement*Time.deltaTime);
					saYpos=Mathf.MoveTowards(saYpos,ScoreCount.PlayerThrYpos,saMovementY*Time.deltaTime);
					saZpos=Mathf.MoveTowards(saZpos,ScoreCount.PlayerThrZpos,saMovement*Time.deltaTime);
					transform.position=new Vector3(saXpos,saYpos,saZpos);
				}
				if(saPlayerDistance>10f || ScoreCount.PlayerThrOnScreen==false)
				{
					saMovementStyle=0;
				}
			}
			if(plNum==4)
			{
				saPlayerDistance=Mathf.Sqrt((Mathf.Pow(saXpos-ScoreCount.PlayerForXpos,2.0f)+Mathf.Pow(saYpos-ScoreCount.PlayerForYpos,2.0f)));
				if(saPlayerDistance<10f && ScoreCount.PlayerForOnScreen==true)
				{
					saXpos=Mathf.MoveTowards(saXpos,ScoreCount.PlayerForXpos+1,saMovement*Time.deltaTime);
					saYpos=Mathf.MoveTowards(saYpos,ScoreCount.PlayerForYpos,saMovementY*Time.deltaTime);
					saZpos=Mathf.MoveTowards(saZpos,ScoreCount.PlayerForZpos,saMovement*Time.deltaTime);
					transform.position=new Vector3(saXpos,saYpos,saZpos);
				}
				if(saPlayerDistance>10f || ScoreCount.PlayerForOnScreen==false)
				{
					saMovementStyle=0;
				}
			}
		}
		// Orbit state. It is left when last frame's distance is above 1.2; at exactly 1.2 nothing
		// happens that frame. Going back to 21 resets the chase countdown to 2 seconds.
		if(saMovementStyle==2) //Orbital Motion - Micro Core
		{
			if(plNum==1)
			{
				if(saPlayerOneDistance>1.2f)
				{
					novaNonMovementTimer=2f;
					saMovementStyle=21;
				}
				else if(saPlayerOneDistance<1.2f)
				{
					NovaLoops(plNum);
				}
			}
			if(plNum==2)
			{
				if(saPlayerTwoDistance>1.2f)
				{
					novaNonMovementTimer=2f;
					saMovementStyle=21;
				}
				else if(saPlayerTwoDistance<1.2f)
				{
					NovaLoops(plNum);
				}
			}
			if(plNum==3)
			{
				if(saPlayerThrDistance>1.2f)
				{
					novaNonMovementTimer=2f;
					saMovementStyle=21;
				}
				else if(saPlayerThrDistance<1.2f)
				{
					NovaLoops(plNum);
				}
			}
			if(plNum==4)
			{
				if(saPlayerForDistance>1.2f)
				{
					novaNonMovementTimer=2f;
					saMovementStyle=21;
				}
				else if(saPlayerForDistance<1.2f)
				{
					NovaLoops(plNum);
				}
			}
		}
		// Chase that counts down novaNonMovementTimer while within 10 units. After 2 seconds it
		// resets the orbit clock to 3.6 and clears novaCenterSet, so the next orbit gets a new
		// centre. Unlike style 1, it does not check the on-screen flags.
		if(saMovementStyle==21) //Chase Motion - Micro Core, Stops at Player
		{
			if(plNum==1)
			{
				if(saPlayerOneDistance<10f)
				{
					saXpos=Mathf.MoveTowards(saXpos,ScoreCount.PlayerOneXpos+1,saMovement*Time.deltaTime);
					saYpos=Mathf.MoveTowards(saYpos,ScoreCount.PlayerOneYpos,saMovementY*Time.deltaTime);
					saZpos=Mathf.MoveTowards(saZpos,ScoreCount.PlayerOneZpos,saMovement*Time.deltaTime);
					transform.position=new Vector3(saXpos,saYpos,saZpos);
					saFlipRotationTimerPeriod=2f;
					if(Time.time>saFlipRotationTimer)
					{
						saFlipRotationTimer+=saFlipRotationTimerPeriod;
						saFlipRotation=ScoreCount.PlayerFlipRotation;
					}
					novaNonMovementTimer-=Time.deltaTime;
					if(novaNonMovementTimer<=0f)
					{
						novaMovementTimer=3.6f;
						novaCenterSet=false;
						novaStartSet=false;
						saMovementStyle=2;
					}
				}
				// Beyond 10 units this chase gives up and drifts. At exactly 10 it neither chases
				// nor gives up.
				if(saPlayerOneDistance>10f)
				{
					saMovementStyle=0;
				}
			}
			if(plNum==2)
			{
				saPlayerDistance=Mathf.Sqrt((Mathf.Pow(saXpos-ScoreCount.PlayerTwoXpos,2.0f)+Mathf.Pow(saYpos-ScoreCount.PlayerTwoYpos,2.0f)));
				if(saPlayerDistance<10f)
				{
					saXpos=Mathf.MoveTowards(saXpos,ScoreCount.PlayerTwoXpos+1,saMovement*Time.deltaTime);
					saYpos=Mathf.MoveTowards(saYpos,ScoreCount.PlayerTwoYpos,saMovementY*Time.deltaTime);
					saZpos=Mathf.MoveTowards(saZpos,ScoreCount.PlayerTwoZpos,saMovement*Time.deltaTime);
					transform.position=new Vector3(saXpos,saYpos,saZpos);
					saFlipRotationTimerPeriod=2f;
					if(Time.time>saFlipRotationTimer)
					{
						saFlipRotationTimer+=saFlipRotationTimerPeriod;
						saFlipRotation=ScoreCount.PlayerFlipRotation;
					}
					novaNonMovementTimer-=Time.deltaTime;
					if(novaNonMovementTimer<=0f)
					{
						novaMovementTimer=3.6f;
						novaCenterSet=false;
						novaStartSet=false;
						saMovementStyle=2;
					}
				}
				if(saPlayerDistance>10f)
				{
					saMovementStyle=0;
				}
			}
			if(plNum==3)
			{
				saPlayerDistance=Mathf.Sqrt((Mathf.Pow(saXpos-ScoreCount.PlayerThrXpos,2.0f)+Mathf.Pow(saYpos-ScoreCount.PlayerThrYpos,2.0f)));
				if(saPlayerDistance<10f)
				{
					saXpos=Mathf.MoveTowards(saXpos,ScoreCount.PlayerThrXpos+1,saMovement*Time.deltaTime);
					saYpos=Mathf.MoveTowards(saYpos,ScoreCount.PlayerThrYpos,saMovementY*Time.deltaTime);
					saZpos=Mathf.MoveTowards(saZpos,ScoreCount.PlayerThrZpos,saMovement*Time.deltaTime);
					transform.position=new Vector3(saXpos,saYpos,saZpos);
					saFlipRotationTimerPeriod=2f;
					if(Time.time>saFlipRotationTimer)
					{
						saFlipRotationTimer+=saFlipRotationTimerPeriod;
						saFlipRotation=ScoreCount.PlayerFlipRotation;
					}
					novaNonMovementTimer-=Time.deltaTime;
					if(novaNonMovementTimer<=0f)
					{
						novaMovementTimer=3.6f;
						novaCenterSet=false;
						novaStartSet=false;
						saMovementStyle=2;
					}
				}
				if(saPlayerDistance>10f)
				{
					saMovementStyle=0;
				}
			}
			if(plNum==4)
			{
				saPlayerDistance=Mathf.Sqrt((Mathf.Pow(saXpos-ScoreCount.PlayerForXpos,2.0f)+Mathf.Pow(saYpos-ScoreCount.PlayerForYpos,2.0f)));
				if(saPlayerDistance<10f)
				{
					saXpos=Mathf.MoveTowards(saXpos,ScoreCount.PlayerForXpos+1,saMovement*Time.deltaTime);
					saYpos=Mathf.MoveTowards(saYpos,ScoreCount.PlayerForYpos,saMovementY*Time.deltaTime);
					saZpos=Mathf.MoveTowards(saZpos,ScoreCount.PlayerForZpos,saMovement*Time.deltaTime);
					transform.position=new Vector3(saXpos,saYpos,saZpos);
					saFlipRotationTimerPeriod=2f;
					if(Time.time>saFlipRotationTimer)
					{
						saFlipRotationTimer+=saFlipRotationTimerPeriod;
						saFlipRotation=ScoreCount.PlayerFlipRotation;
					}
					novaNonMovementTimer-=Time.deltaTime;
					if(novaNonMovementTimer<=0f)
					{
						novaMovementTimer=3.6f;
						novaCenterSet=false;
						novaStartSet=false;
						saMovementStyle=2;
					}
				}
				if(saPlayerDistance>10f)
				{
					saMovementStyle=0;
				}
			}
		}
		// Mega orbit: the same cycle as style 2, with a 1.6 threshold and NovaMegaLoops.
		if(saMovementStyle==22) //Orbital Motion - Mega Micro Core
		{
			if(plNum==1)
			{
				if(saPlayerOneDistance>1.6f)
				{
					novaNonMovementTimer=2f;
					saMovementStyle=23;
				}
				else if(saPlayerOneDistance<1.6f)
				{
					NovaMegaLoops(plNum);
				}
			}
			if(plNum==2)
			{
				if(saPlayerTwoDistance>1.6f)
				{
					novaNonMovementTimer=2f;
					saMovementStyle=23;
				}
				else if(saPlayerTwoDistance<1.6f)
				{
					NovaMegaLoops(plNum);
				}
			}
			if(plNum==3)
			{
				if(saPlayerThrDistance>1.6f)
				{
					novaNonMovementTimer=2f;
					saMovementStyle=23;
				}
				else if(saPlayerThrDistance<1.6f)
				{
					NovaMegaLoops(plNum);
				}
			}
			if(plNum==4)
			{
				if(saPlayerForDistance>1.6f)
				{
					novaNonMovementTimer=2f;
					saMovementStyle=23;
				}
				else if(saPlayerForDistance<1.6f)
				{
					NovaMegaLoops(plNum);
				}
			}
		}
		// Mega chase, paired with 22 in the same way that 21 is paired with 2.
		if(saMovementStyle==23) //Chase Motion - Mega Micro Core, Stops at Player
		{
			if(plNum==1)
			{
				if(saPlayerOneDistance<10f)
				{
					saXpos=Mathf.MoveTowards(saXpos,ScoreCount.PlayerOneXpos+1,saMovement*Time.deltaTime);
					saYpos=Mathf.MoveTowards(saYpos,ScoreCount.PlayerOneYpos,saMovementY*Time.deltaTime);
					saZpos=Mathf.MoveTowards(saZpos,ScoreCount.PlayerOneZpos,saMovement*Time.deltaTime);
					transform.position=new Vector3(saXpos,saYpos,saZpos);
					saFlipRotationTimerPeriod=2f;
					if(Time.time>saFlipRotationTimer)
					{
						saFlipRotationTimer+=saFlipRotationTimerPeriod;
						saFlipRotation=ScoreCount.PlayerFlipRotation;
					}
					novaNonMovementTimer-=Time.deltaTime;
					if(novaNonMovementTimer<=0f)
					{
						novaMovementTimer=3.6f;
						novaCenterSet=false;
						novaStartSet=false;
						saMovementStyle=22;
					}
				}
				if(saPlayerOneDistance>10f)
				{
					saMovementStyle=0;
				}
			}
			if(plNum==2)
			{
				saPlayerDistance=Mathf.Sqrt((Mathf.Pow(saXpos-ScoreCount.PlayerTwoXpos,2.0f)+Mathf.Pow(saYpos-ScoreCount.PlayerTwoYpos,2.0f)));
				if(saPlayerDistance<10f)
				{
					saXpos=Mathf.MoveTowards(saXpos,ScoreCount.PlayerTwoXpos+1,saMovement*Time.deltaTime);
					saYpos=Mathf.MoveTowards(saYpos,ScoreCount.PlayerTwoYpos,saMovementY*Time.deltaTime);
					saZpos=Mathf.MoveTowards(saZpos,ScoreCount.PlayerTwoZpos,saMovement*Time.deltaTime);
					transform.position=new Vector3(saXpos,saYpos,saZpos);
					saFlipRotationTimerPeriod=2f;
					if(Time.time>saFlipRotationTimer)
					{
						saFlipRotationTimer+=saFlipRotationTimerPeriod;
						saFlipRotation=ScoreCount.PlayerFlipRotation;
					}
					novaNonMovementTimer-=Time.deltaTime;
					if(novaNonMovementTimer<=0f)
					{
						novaMovementTimer=3.6f;
						novaCenterSet=false;
						novaStartSet=false;
						saMovementStyle=22;
					}
				}
				if(saPlayerDistance>10f)
				{
					saMovementStyle=0;
				}
			}
			if(plNum==3)
			{
				saPlayerDistance=Mathf.Sqrt((Mathf.Pow(saXpos-ScoreCount.PlayerThrXpos,2.0f)+Mathf.Pow(saYpos-ScoreCount.PlayerThrYpos,2.0f)));
				if(saPlayerDistance<10f)
				{
					saXpos=Mathf.MoveTowards(saXpos,ScoreCount.PlayerThrXpos+1,saMovement*Time.deltaTime);
					saYpos=Mathf.MoveTowards(saYpos,ScoreCount.PlayerThrYpos,saMovementY*Time.deltaTime);
					saZpos=Mathf.MoveTowards(saZpos,ScoreCount.PlayerThrZpos,saMovement*Time.deltaTime);
					transform.position=new Vector3(saXpos,saYpos,saZpos);
				}
				// For players three and four, the flip copy and the orbit countdown sit outside
				// the range check, so they run at any distance. The later above-10 check can still
				// reset the style to 0 in the same call.
				saFlipRotationTimerPeriod=2f;
				if(Time.time>saFlipRotationTimer)
				{
					saFlipRotationTimer+=saFlipRotationTimerPeriod;
					saFlipRotation=ScoreCount.PlayerFlipRotation;
				}
				novaNonMovementTimer-=Time.deltaTime;
				if(novaNonMovementTimer<=0f)
				{
					novaMovementTimer=3.6f;
					novaCenterSet=false;
					novaStartSet=false;
					saMovementStyle=22;
				}
				if(saPlayerDistance>10f)
				{
					saMovementStyle=0;
				}
			}
			if(plNum==4)
			{
				saPlayerDistance=Mathf.Sqrt((Mathf.Pow(saXpos-ScoreCount.PlayerForXpos,2.0f)+Mathf.Pow(saYpos-ScoreCount.PlayerForYpos,2.0f)));
				if(saPlayerDistance<10f)
				{
					saXpos=Mathf.MoveTowards(saXpos,ScoreCount.PlayerForXpos+1,saMovement*Time.deltaTime);
					saYpos=Mathf.MoveTowards(saYpos,ScoreCount.PlayerForYpos,saMovementY*Time.deltaTime);
					saZpos=Mathf.MoveTowards(saZpos,ScoreCount.PlayerForZpos,saMovement*Time.deltaTime);
					transform.position=new Vector3(saXpos,saYpos,saZpos);
				}
				saFlipRotationTimerPeriod=2f;
				if(Time.time>saFlipRotationTimer)
				{
					saFlipRotationTimer+=saFlipRotationTimerPeriod;
					saFlipRotation=ScoreCount.PlayerFlipRotation;
				}
				novaNonMovementTimer-=Time.deltaTime;
				if(novaNonMovementTimer<=0f)
				{
					novaMovementTimer=3.6f;
					novaCenterSet=false;
					novaStartSet=false;
					saMovementStyle=22;
				}
				if(saPlayerDistance>10f)
				{
					saMovementStyle=0;
				}
			}
		}
		// Orbit for the Kamik cores. Within 2 units, KamikNovaLoops shrinks the orbit and sets
		// kamikNovaActive; above 2, the enemy returns to chase style 31. The plNum 0 branch is
		// reached from the FollowPlayer(0) call in CheckActivePlayers.
		if(saMovementStyle==3) //Orbital Motion - Kamik Core
		{
			if(plNum==0 && isPlayerFollowed==false)
			{
				DetermineFollow();
			}
			if(plNum==1)
			{
				if(saPlayerOneDistance>2f)
				{
					novaNonMovementTimer=2f;
					saMovementStyle=31;
				}
				else if(saPlayerOneDistance<2f)
				{
					KamikNovaLoops(plNum);
				}
			}
			if(plNum==2)
			{
				if(saPlayerTwoDistance>2f)
				{
					novaNonMovementTimer=2f;
					saMovementStyle=31;
				}
				else if(saPlayerTwoDistance<2f)
				{
					KamikNovaLoops(plNum);
				}
			}
			if(plNum==3)
			{
				if(saPlayerThrDistance>2f)
				{
					novaNonMovementTimer=2f;
					saMovementStyle=31;
				}
				else if(saPlayerThrDistance<2f)
				{
					KamikNovaLoops(plNum);
				}
			}
			if(plNum==4)
			{
				if(saPlayerForDistance>2f)
				{
					novaNonMovementTimer=2f;
					saMovementStyle=31;
				}
				else if(saPlayerForDistance<2f)
				{
					KamikNovaLoops(plNum);
				}
			}
		}
		// Entering or staying in the Kamik chase disarms the enemy: the flag is cleared and every
		// descendant tagged kamikNova is destroyed, so a later orbit spawns a new child. This
		// search runs on every call while in this style.
		if(saMovementStyle==31) //Chase Motion - Kamik Core
		{
			kamikNovaActive=false;
			Transform[] Novas = gameObject.GetComponentsInChildren<Transform>();
			for(int i=0;i<Novas.Length;i++)
			{
				if(Novas[i]!=null)
				{
					if(Novas[i].tag=="kamikNova")
					{
						Destroy(Novas[i].transform.gameObject);
					}
				}
			}
			if(plNum==1)
			{
				if(saPlayerOneDistance<10f)
				{
					saXpos=Mathf.MoveTowards(saXpos,ScoreCount.PlayerOneXpos+1,saMovement*Time.deltaTime);
					saYpos=Mathf.MoveTowards(saYpos,ScoreCount.PlayerOneYpos,saMovementY*Time.deltaTime);
					saZpos=Mathf.MoveTowards(saZpos,ScoreCount.PlayerOneZpos,saMovement*Time.deltaTime);
					transform.position=new Vector3(saXpos,saYpos,saZpos);
					saFlipRotationTimerPeriod=2f;
					if(Time.time>saFlipRotationTimer)
					{
						saFlipRotationTimer+=saFlipRotationTimerPeriod;
						saFlipRotation=ScoreCount.PlayerFlipRotation;
					}
					novaNonMovementTimer-=Time.deltaTime;
					// After 2 seconds within range, the enemy returns to orbit 3, which proceeds
					// only if the player is within 2 units.
					if(novaNonMovementTimer<=0f)
					{
						novaMovementTimer=3.6f;
						novaCenterSet=false;
						novaStartSet=false;
						saMovementStyle=3;
					}
				}
				if(saPlayerOneDistance>10f)
				{
					saMovementStyle=0;
				}
			}
			if(plNum==2)
			{
				saPlayerDistance=Mathf.Sqrt((Mathf.Pow(saXpos-ScoreCount.PlayerTwoXpos,2.0f)+Mathf.Pow(saYpos-ScoreCount.PlayerTwoYpos,2.0f)));
				if(saPlayerDistance<10f)
				{
					saXpos=Mathf.MoveTowards(saXpos,ScoreCount.PlayerTwoXpos+1,saMovement*Time.deltaTime);
					saYpos=Mathf.MoveTowards(saYpos,ScoreCount.PlayerTwoYpos,saMovementY*Time.deltaTime);
					saZpos=Mathf.MoveTowards(saZpos,ScoreCount.PlayerTwoZpos,saMovement*Time.deltaTime);
					transform.position=new Vector3(saXpos,saYpos,saZpos);
					saFlipRotationTimerPeriod=2f;
					if(Time.time>saFlipRotationTimer)
					{
						saFlipRotationTimer+=saFlipRotationTimerPeriod;
						saFlipRotation=ScoreCount.PlayerFlipRotation;
					}
					novaNonMovementTimer-=Time.deltaTime;
					if(novaNonMovementTimer<=0f)
					{
						novaMovementTimer=3.6f;
						novaCenterSet=false;
						novaStartSet=false;
						saMovementStyle=3;
					}
				}
				if(saPlayerDistance>10f)
				{
					saMovementStyle=0;
				}
			}
			if(plNum==3)
			{
				saPlayerDistance=Mathf.Sqrt((Mathf.Pow(saXpos-ScoreCount.PlayerThrXpos,2.0f)+Mathf.Pow(saYpos-ScoreCount.PlayerThrYpos,2.0f)));
				if(saPlayerDistance<10f)
				{
					saXpos=Mathf.MoveTowards(saXpos,ScoreCount.PlayerThrXpos+1,saMovement*Time.deltaTime);
					saYpos=Mathf.MoveTowards(saYpos,ScoreCount.PlayerThrYpos,saMovementY*Time.deltaTime);
					saZpos=Mathf.MoveTowards(saZpos,ScoreCount.PlayerThrZpos,saMovement*Time.deltaTime);
					transform.position=new Vector3(saXpos,saYpos,saZpos);
					saFlipRotationTimerPeriod=2f;
					if(Time.time>saFlipRotationTimer)
					{
						saFlipRotationTimer+=saFlipRotationTimerPeriod;
						saFlipRotation=ScoreCount.PlayerFlipRotation;
					}
					novaNonMovementTimer-=Time.deltaTime;
					if(novaNonMovementTimer<=0f)
					{
						novaMovementTimer=3.6f;
						novaCenterSet=false;
						novaStartSet=false;
						saMovementStyle=3;
					}
				}
				if(saPlayerDistance>10f)
				{
					saMovementStyle=0;
				}
			}
			if(plNum==4)
			{
				saPlayerDistance=Mathf.Sqrt((Mathf.Pow(saXpos-ScoreCount.PlayerForXpos,2.0f)+Mathf.Pow(saYpos-ScoreCount.PlayerForYpos,2.0f)));
				if(saPlayerDistance<10f)
				{
					saXpos=Mathf.MoveTowards(saXpos,ScoreCount.PlayerForXpos+1,saMovement*Time.deltaTime);
					saYpos=Mathf.MoveTowards(saYpos,ScoreCount.PlayerForYpos,saMovementY*Time.deltaTime);
					saZpos=Mathf.MoveTowards(saZpos,ScoreCount.PlayerForZpos,saMovement*Time.deltaTime);
					transform.position=new Vector3(saXpos,saYpos,saZpos);
					saFlipRotationTimerPeriod=2f;
					if(Time.time>saFlipRotationTimer)
					{
						saFlipRotationTimer+=saFlipRotationTimerPeriod;
						saFlipRotation=ScoreCount.PlayerFlipRotation;
					}
					novaNonMovementTimer-=Time.deltaTime;
					if(novaNonMovementTimer<=0f)
					{
						novaMovementTimer=3.6f;
						novaCenterSet=false;
						novaStartSet=false;
						saMovementStyle=3;
					}
				}
				if(saPlayerDistance>10f)
				{
					saMovementStyle=0;
				}
			}
		}
		// Mega Kamik orbit: threshold 2.5, KamikNovaMegaLoops, falling back to 33.
		if(saMovementStyle==32) //Orbital Motion - Mega Kamik Core
		{
			if(plNum==0 && isPlayerFollowed==false)
			{
				DetermineFollow();
			}
			if(plNum==1)
			{
				if(saPlayerOneDistance>2.5f)
				{
					novaNonMovementTimer=2f;
					saMovementStyle=33;
				}
				else if(saPlayerOneDistance<2.5f)
				{
					KamikNovaMegaLoops(plNum);
				}
			}
			if(plNum==2)
			{
				if(saPlayerTwoDistance>2.5f)
				{
					novaNonMovementTimer=2f;
					saMovementStyle=33;
				}
				else if(saPlayerTwoDistance<2.5f)
				{
					KamikNovaMegaLoops(plNum);
				}
			}
			if(plNum==3)
			{
				if(saPlayerThrDistance>2.5f)
				{
					novaNonMovementTimer=2f;
					saMovementStyle=33;
				}
				else if(saPlayerThrDistance<2.5f)
				{
					KamikNovaMegaLoops(plNum);
				}
			}
			if(plNum==4)
			{
				if(saPlayerForDistance>2.5f)
				{
					novaNonMovementTimer=2f;
					saMovementStyle=33;
				}
				else if(saPlayerForDistance<2.5f)
				{
					KamikNovaMegaLoops(plNum);
				}
			}
		}
		// Mega Kamik chase: the same disarm-and-chase cycle as 31, returning to 32.
		if(saMovementStyle==33) //Chase Motion - Mega Kamik Core
		{
			kamikNovaActive=false;
			Transform[] Novas = gameObject.GetComponentsInChildren<Transform>();
			for(int i=0;i<Novas.Length;i++)
			{
				if(Novas[i]!=null)
				{
					if(Novas[i].tag=="kamikNova")
					{
						Destroy(Novas[i].transform.gameObject);
					}
				}
			}
			if(plNum==1)
			{
				if(saPlayerOneDistance<10f)
				{
					saXpos=Mathf.MoveTowards(saXpos,ScoreCount.PlayerOneXpos+1,saMovement*Time.deltaTime);
					saYpos=Mathf.MoveTowards(saYpos,ScoreCount.PlayerOneYpos,saMovementY*Time.deltaTime);
					saZpos=Mathf.MoveTowards(saZpos,ScoreCount.PlayerOneZpos,saMovement*Time.deltaTime);
					transform.position=new Vector3(saXpos,saYpos,saZpos);
					saFlipRotationTimerPeriod=2f;
					if(Time.time>saFlipRotationTimer)
					{
						saFlipRotationTimer+=saFlipRotationTimerPeriod;
						saFlipRotation=ScoreCount.PlayerFlipRotation;
					}
					novaNonMovementTimer-=Time.deltaTime;
					if(novaNonMovementTimer<=0f)
					{
						novaMovementTimer=3.6f;
						novaCenterSet=false;
						novaStartSet=false;
						saMovementStyle=32;
					}
				}
				if(saPlayerOneDistance>10f)
				{
					saMovementStyle=0;
				}
			}
			if(plNum==2)
			{
				saPlayerDistance=Mathf.Sqrt((Mathf.Pow(saXpos-ScoreCount.PlayerTwoXpos,2.0f)+Mathf.Pow(saYpos-ScoreCount.PlayerTwoYpos,2.0f)));
				if(saPlayerDistance<10f)
				{
					saXpos=Mathf.MoveTowards(saXpos,ScoreCount.PlayerTwoXpos+1,saMovement*Time.deltaTime);
					saYpos=Mathf.MoveTowards(saYpos,ScoreCount.PlayerTwoYpos,saMovementY*Time.deltaTime);
					saZpos=Mathf.MoveTowards(saZpos,ScoreCount.PlayerTwoZpos,saMovement*Time.deltaTime);
					transform.position=new Vector3(saXpos,saYpos,saZpos);
					saFlipRotationTimerPeriod=2f;
					if(Time.time>saFlipRotationTimer)
					{
						saFlipRotationTimer+=saFlipRotationTimerPeriod;
						saFlipRotation=ScoreCount.PlayerFlipRotation;
					}
					novaNonMovementTimer-=Time.deltaTime;
					if(novaNonMovementTimer<=0f)
					{
						novaMovementTimer=3.6f;
						novaCenterSet=false;
						novaStartSet=false;
						saMovementStyle=32;
					}
				}
				if(saPlayerDistance>10f)
				{
					saMovementStyle=0;
				}
			}
			if(plNum==3)
			{
				saPlayerDistance=Mathf.Sqrt((Mathf.Pow(saXpos-ScoreCount.PlayerThrXpos,2.0f)+Mathf.Pow(saYpos-ScoreCount.PlayerThrYpos,2.0f)));
				if(saPlayerDistance<10f)
				{
					saXpos=Mathf.MoveTowards(saXpos,ScoreCount.PlayerThrXpos+1,saMovement*Time.deltaTime);
					saYpos=Mathf.MoveTowards(saYpos,ScoreCount.PlayerThrYpos,saMovementY*Time.deltaTime);
					saZpos=Mathf.MoveTowards(saZpos,ScoreCount.PlayerThrZpos,saMovement*Time.deltaTime);
					transform.position=new Vector3(saXpos,saYpos,saZpos);
					saFlipRotationTimerPeriod=2f;
					if(Time.time>saFlipRotationTimer)
					{
						saFlipRotationTimer+=saFlipRotationTimerPeriod;
						saFlipRotation=ScoreCount.PlayerFlipRotation;
					}
					novaNonMovementTimer-=Time.deltaTime;
					if(novaNonMovementTimer<=0f)
					{
						novaMovementTimer=3.6f;
						novaCenterSet=false;
						novaStartSet=false;
						saMovementStyle=32;
					}
				}
				if(saPlayerDistance>10f)
				{
					saMovementStyle=0;
				}
			}
			if(plNum==4)
			{
				saPlayerDistance=Mathf.Sqrt((Mathf.Pow(saXpos-ScoreCount.PlayerForXpos,2.0f)+Mathf.Pow(saYpos-ScoreCount.PlayerForYpos,2.0f)));
				if(saPlayerDistance<10f)
				{
					saXpos=Mathf.MoveTowards(saXpos,ScoreCount.PlayerForXpos+1,saMovement*Time.deltaTime);
					saYpos=Mathf.MoveTowards(saYpos,ScoreCount.PlayerForYpos,saMovementY*Time.deltaTime);
					saZpos=Mathf.MoveTowards(saZpos,ScoreCount.PlayerForZpos,saMovement*Time.deltaTime);
					transform.position=new Vector3(saXpos,saYpos,saZpos);
					saFlipRotationTimerPeriod=2f;
					if(Time.time>saFlipRotationTimer)
					{
						saFlipRotationTimer+=saFlipRotationTimerPeriod;
						saFlipRotation=ScoreCount.PlayerFlipRotation;
					}
					novaNonMovementTimer-=Time.deltaTime;
					if(novaNonMovementTimer<=0f)
					{
						novaMovementTimer=3.6f;
						novaCenterSet=false;
						novaStartSet=false;
						saMovementStyle=32;
					}
				}
				if(saPlayerDistance>10f)
				{
					saMovementStyle=0;
				}
			}
		}
		// Styles 4 and 5 produce no movement in this method; they only let a plNum 0 call re-pick
		// a target. Style 5 is the default for a Cylo housing, so such an enemy gets no motion
		// from here once a player comes within 10 units.
		if(saMovementStyle==4)
		{
			if(plNum==0 && isPlayerFollowed==false)
			{
				DetermineFollow();
			}
		}
		if(saMovementStyle==5) //Cylo housing
		{
			if(plNum==0 && isPlayerFollowed==false)
			{
				DetermineFollow();
			}
		}
		// Gravity-well pull. Each axis moves toward 1 at 8 units per second, independently. From
		// (4, 1) at 60 fps, X closes about 0.133 per frame and arrives in about 23 frames, while Y
		// stays put. Z is left unchanged.
		if(saMovementStyle==6) //return to 1,1
		{
			if(saXpos!=1f || saYpos!=1f)
			{
				saXpos=Mathf.MoveTowards(saXpos,1,8f*Time.deltaTime);
				saYpos=Mathf.MoveTowards(saYpos,1,8f*Time.deltaTime);
				transform.position=new Vector3(saXpos,saYpos,saZpos);
			}
			// The position is written again unconditionally, so the transform matches the cached
			// values even after both axes have arrived.
			transform.position=new Vector3(saXpos,saYpos,saZpos);
		}
		// novaTimer is a local that restarts at 2 on every call, so it reaches zero only on a
		// frame whose deltaTime is at least 2 seconds. In that case the style is forced to 2,
		// whatever it was.
		if(novaMovementCountdownBool==true)
		{
			float novaTimer=2;
			novaTimer-=Time.deltaTime;
			if(novaTimer<=0f)
			{
				saMovementStyle=2;
			}
		}
	}
	/// <summary>
	/// Entering a blackHoleGravityWell switches to style 6. An enemy whose default style is 31 or
	/// 33 detonates when it touches a player tag. Detonation also requires last frame's
	/// centre-to-centre distance to that player to be within 0.25 (0.45 for 33), and
	/// kamikNovaActive to be true. That flag is true only after a shrinking orbit has spawned its
	/// child and before a chase style clears it.
	/// </summary>
	void OnTriggerEnter(Collider other)
	{
		if(other.tag=="blackHoleGravityWell" && saMovementStyle!=6)
		{
			saMovementStyle=6;
		}
		// Tested against the default style, not the current one, so apart from kamikNovaActive the
		// check does not depend on which phase the enemy is in.
		if(saDefaultMovementStyle==31)  //Kamik detonation on player contact
		{
			if(other.tag=="playerOne")
			{
				if(saPlayerOneDistance<=0.25f && kamikNovaActive==true)
				{
					// Unity defers Destroy to the end of the frame, so the loop below still runs
					// and uses saXpos/saYpos/saZpos as the spawn point. Each of the 10 passes
					// spawns one explosionParticle and one of four particle prefabs;
					// Random.Range(0,4) on ints returns 0 to 3.
					Destroy(gameObject);
					for(int i=0;i<10;i++)
					{
						GameObject largeExplosion =Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/explosionParticle"),new Vector3 (saXpos,saYpos,saZpos),Quaternion.identity) as GameObject;
						int saExplosionPatternType=Random.Range(0,4);
						if(saExplosionPatternType==0)
						{
							GameObject saExplosionPattern =Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleDarkBlue_5"),new Vector3 (saXpos,saYpos,saZpos),Quaternion.identity) as GameObject;
						}
						if(saExplosionPatternType==1)
						{
							GameObject saExplosionPattern =Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleOrange"),new Vector3 (saXpos,saYpos,saZpos),Quaternion.identity) as GameObject;
						}
						if(saExplosionPatternType==2)
						{
							GameObject saExplosionPattern =Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleCyan_7"),new Vector3 (saXpos,saYpos,saZpos),Quaternion.identity) as GameObject;
						}
						if(saExplosionPatternType==3)
						{
							GameObject saExplosionPattern =Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleDarkYellow_3"),new Vector3 (saXpos,saYpos,saZpos),Quaternion.identity) as GameObject;
						}
					}
				}
			}
			if(other.tag=="playerTwo")
			{
				// Same detonation for player two, using that player's stored distance.
				if(saPlayerTwoDistance<=0.25f && kamikNovaActive==true)
				{
					Destroy(gameObject);
					for(int i=0;i<10;i++)
					{
						GameObject largeExplosion =Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/explosionParticle"),new Vector3 (saXpos,saYpos,saZpos),Quaternion.identity) as GameObject;
						int saExplosionPatternType=Random.Range(0,4);
						if(saExplosionPatternType==0)
						{
							GameObject saExplosionPattern =Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleDarkBlue_5"),new Vector3 (saXpos,saYpos,saZpos),Quaternion.identity) as GameObject;
						}
						if(saExplosionPatternType==1)
						{
							GameObject saExplosionPattern =Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleOrange"),new Vector3 (saXpos,saYpos,saZpos),Quaternion.identity) as GameObject;
						}
						if(saExplosionPatternType==2)
						{
							GameObject saExplosionPattern =Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleCyan_7"),new Vector3 (saXpos,saYpos,saZpos),Quaternion.identity) as GameObject;
						}
						if(saExplosionPatternType==3)
						{
							GameObject saExplosionPattern =Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleDarkYellow_3"),new Vector3 (saXpos,saYpos,saZpos),Quaternion.identity) as GameObject;
						}
					}
				}
			}
			if(other.tag=="playerThr")
			{
				if(saPlayerThrDistance<=0.25f && kamikNovaActive==true)
				{
					Destroy(gameObject);
					for(int i=0;i<10;i++)
					{
						GameObject largeExplosion =Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/explosionParticle"),new Vector3 (saXpos,saYpos,saZpos),Quaternion.identity) as GameObject;
						int saExplosionPatternType=Random.Range(0,4);
						if(saExplosionPatternType==0)
						{
							GameObject saExplosionPattern =Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleDarkBlue_5"),new Vector3 (saXpos,saYpos,saZpos),Quaternion.identity) as GameObject;
						}
						if(saExplosionPatternType==1)
						{
							GameObject saExplosionPattern =Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleOrange"),new Vector3 (saXpos,saYpos,saZpos),Quaternion.identity) as GameObject;
						}
						if(saExplosionPatternType==2)
						{
							GameObject saExplosionPattern =Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleCyan_7"),new Vector3 (saXpos,saYpos,saZpos),Quaternion.identity) as GameObject;
						}
						if(saExplosionPatternType==3)
						{
							GameObject saExplosionPattern =Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleDarkYellow_3"),new Vector3 (saXpos,saYpos,saZpos),Quaternion.identity) as GameObject;
						}
					}
				}
			}
			if(other.tag=="playerFor")
			{
				if(saPlayerForDistance<=0.25f && kamikNovaActive==true)
				{
					Destroy(gameObject);
					for(int i=0;i<10;i++)
					{
						GameObject largeExplosion =Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/explosionParticle"),new Vector3 (saXpos,saYpos,saZpos),Quaternion.identity) as GameObject;
						int saExplosionPatternType=Random.Range(0,4);
						if(saExplosionPatternType==0)
						{
							GameObject saExplosionPattern =Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleDarkBlue_5"),new Vector3 (saXpos,saYpos,saZpos),Quaternion.identity) as GameObject;
						}
						if(saExplosionPatternType==1)
						{
							GameObject saExplosionPattern =Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleOrange"),new Vector3 (saXpos,saYpos,saZpos),Quaternion.identity) as GameObject;
						}
						if(saExplosionPatternType==2)
						{
							GameObject saExplosionPattern =Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleCyan_7"),new Vector3 (saXpos,saYpos,saZpos),Quaternion.identity) as GameObject;
						}
						if(saExplosionPatternType==3)
						{
							GameObject saExplosionPattern =Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleDarkYellow_3"),new Vector3 (saXpos,saYpos,saZpos),Quaternion.identity) as GameObject;
						}
					}
				}
			}
		}
		if(saDefaultMovementStyle==33) //Kamik detonation on player contact (Mega Version)
		{
			if(other.tag=="playerOne")
			{
				if(saPlayerOneDistance<=0.45f && kamikNovaActive==true)
				{
					Destroy(gameObject);
					// The Mega version spawns 20 pairs instead of 10.
					for(int i=0;i<20;i++)
					{
						GameObject largeExplosion =Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/explosionParticle"),new Vector3 (saXpos,saYpos,saZpos),Quaternion.identity) as GameObject;
						int saExplosionPatternType=Random.Range(0,4);
						if(saExplosionPatternType==0)
						{
							GameObject saExplosionPattern =Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleDarkBlue_5"),new Vector3 (saXpos,saYpos,saZpos),Quaternion.identity) as GameObject;
						}
						if(saExplosionPatternType==1)
						{
							GameObject saExplosionPattern =Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleOrange"),new Vector3 (saXpos,saYpos,saZpos),Quaternion.identity) as GameObject;
						}
						if(saExplosionPatternType==2)
						{
							GameObject saExplosionPattern =Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleCyan_7"),new Vector3 (saXpos,saYpos,saZpos),Quaternion.identity) as GameObject;
						}
						if(saExplosionPatternType==3)
						{
							GameObject saExplosionPattern =Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleDarkYellow_3"),new Vector3 (saXpos,saYpos,saZpos),Quaternion.identity) as GameObject;
						}
					}
				}
			}
			if(other.tag=="playerTwo")
			{
				if(saPlayerTwoDistance<=0.45f && kamikNovaActive==true)
				{
					Destroy(gameObject);
					for(int i=0;i<20;i++)
					{
						GameObject largeExplosion =Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/explosionParticle"),new Vector3 (saXpos,saYpos,saZpos),Quaternion.identity) as GameObject;
						int saExplosionPatternType=Random.Range(0,4);
						if(saExplosionPatternType==0)
						{
							GameObject saExplosionPattern =Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleDarkBlue_5"),new Vector3 (saXpos,saYpos,saZpos),Quaternion.identity) as GameObject;
						}
						if(saExplosionPatternType==1)
						{
							GameObject saExplosionPattern =Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleOrange"),new Vector3 (saXpos,saYpos,saZpos),Quaternion.identity) as GameObject;
						}
						if(saExplosionPatternType==2)
						{
							GameObject saExplosionPattern =Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleCyan_7"),new Vector3 (saXpos,saYpos,saZpos),Quaternion.identity) as GameObject;
						}
						if(saExplosionPatternType==3)
						{
							GameObject saExplosionPattern =Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleDarkYellow_3"),new Vector3 (saXpos,saYpos,saZpos),Quaternion.identity) as GameObject;
						}
					}
				}
			}
			if(other.tag=="playerThr")
			{
				if(saPlayerThrDistance<=0.45f && kamikNovaActive==true)
				{
					Destroy(gameObject);
					for(int i=0;i<20;i++)
					{
						GameObject largeExplosion =Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/explosionParticle"),new Vector3 (saXpos,saYpos,saZpos),Quaternion.identity) as GameObject;
						int saExplosionPatternType=Random.Range(0,4);
						if(saExplosionPatternType==0)
						{
							GameObject saExplosionPattern =Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleDarkBlue_5"),new Vector3 (saXpos,saYpos,saZpos),Quaternion.identity) as GameObject;
						}
						if(saExplosionPatternType==1)
						{
							GameObject saExplosionPattern =Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleOrange"),new Vector3 (saXpos,saYpos,saZpos),Quaternion.identity) as GameObject;
						}
						if(saExplosionPatternType==2)
						{
							GameObject saExplosionPattern =Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleCyan_7"),new Vector3 (saXpos,saYpos,saZpos),Quaternion.identity) as GameObject;
						}
						if(saExplosionPatternType==3)
						{
							GameObject saExplosionPattern =Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleDarkYellow_3"),new Vector3 (saXpos,saYpos,saZpos),Quaternion.identity) as GameObject;
						}
					}
				}
			}
			if(other.tag=="playerFor")
			{
				if(saPlayerForDistance<=0.45f && kamikNovaActive==true)
				{
					Destroy(gameObject);
					for(int i=0;i<20;i++)
					{
						GameObject largeExplosion =Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/explosionParticle"),new Vector3 (saXpos,saYpos,saZpos),Quaternion.identity) as GameObject;
						int saExplosionPatternType=Random.Range(0,4);
						if(saExplosionPatternType==0)
						{
							GameObject saExplosionPattern =Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleDarkBlue_5"),new Vector3 (saXpos,saYpos,saZpos),Quaternion.identity) as GameObject;
						}
						if(saExplosionPatternType==1)
						{
							GameObject saExplosionPattern =Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleOrange"),new Vector3 (saXpos,saYpos,saZpos),Quaternion.identity) as GameObject;
						}
						if(saExplosionPatternType==2)
						{
							GameObject saExplosionPattern =Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleCyan_7"),new Vector3 (saXpos,saYpos,saZpos),Quaternion.identity) as GameObject;
						}
						if(saExplosionPatternType==3)
						{
							GameObject saExplosionPattern =Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/Particles/particleDarkYellow_3"),new Vector3 (saXpos,saYpos,saZpos),Quaternion.identity) as GameObject;
						}
					}
				}
			}
		}
	}
	/// <summary>
	/// Leaving the gravity well restores the default style, not the style that was active on entry.
	/// For example, an orbiting Micro core comes back as chase style 21.
	/// </summary>
	void OnTriggerExit(Collider other)
	{
		if(other.tag=="blackHoleGravityWell" && saMovementStyle!=saDefaultMovementStyle)
		{
			saMovementStyle=saDefaultMovementStyle;
		}
	}
	void FollowPlayerFlip(int plNumFlip) //1/2/3/4 for Player Nums
	{
	}
	/// <summary>
	/// Fixes an orbit whose centre is the midpoint between the enemy and the player, with a radius
	/// of half their stored distance. With an up-to-date distance, the circle passes through both.
	/// Example: enemy at (2, 0), player at (1, 0), distance 1 gives centre (1.5, 0) and radius 0.5.
	/// A plNum outside 1 to 4 changes nothing and leaves novaCenterSet false.
	/// </summary>
	void setNovaOrbit(int plNum) //new Nova center:
	{
		if(plNum==1)
		{
			novaCenterXpos=(saXpos+ScoreCount.PlayerOneXpos)/2;
			novaCenterYpos=(saYpos+ScoreCount.PlayerOneYpos)/2;
			novaCenterSet=true;
			novaRadius=saPlayerOneDistance/2;
		}
		if(plNum==2)
		{
			novaCenterXpos=(saXpos+ScoreCount.PlayerTwoXpos)/2;
			novaCenterYpos=(saYpos+ScoreCount.PlayerTwoYpos)/2;
			novaCenterSet=true;
			novaRadius=saPlayerTwoDistance/2;
		}
		if(plNum==3)
		{
			novaCenterXpos=(saXpos+ScoreCount.PlayerThrXpos)/2;
			novaCenterYpos=(saYpos+ScoreCount.PlayerThrYpos)/2;
			novaCenterSet=true;
			novaRadius=saPlayerThrDistance/2;
		}
		if(plNum==4)
		{
			novaCenterXpos=(saXpos+ScoreCount.PlayerForXpos)/2;
			novaCenterYpos=(saYpos+ScoreCount.PlayerForYpos)/2;
			novaCenterSet=true;
			novaRadius=saPlayerForDistance/2;
		}
	}
	/// <summary>
	/// One orbit step for style 2. The centre is fixed on the first call after novaCenterSet was
	/// cleared. After that, the angle comes from novaMovementTimer, so the position is a function
	/// of the clock rather than of accumulated steps. When the clock reaches 0, the enemy returns
	/// to chase 21 with a 2-second countdown. Nothing happens for a player unless isPlayerFollowed
	/// is true.
	/// </summary>
	void NovaLoops(int plNum)
	{
		if(plNum==0 && isPlayerFollowed==false)
		{
			DetermineFollow();
		}
		if(plNum==1 && isPlayerFollowed==true)
		{
			// Guarded by novaCenterSet, so the centre is fixed once per orbit; the orbit does not
			// follow a moving player.
			if(novaCenterSet==false && saPlayerOneDistance<1.2f)
			{
				setNovaOrbit(1);
			}
			// The angle rises from 0 when the timer is 3.6 to 360 when it reaches 0, in degrees,
			// so this is one turn, and the +90 below is a quarter-turn offset.
			float timeTimer=novaMovementTimer*100;
			// Trace: timer 3.6 gives angle 0 and position (cx + r, cy); timer 2.7 gives 90, so X
			// is cx and Y is cy + r·cos 180 = cy − r. The enemy moves clockwise, starting right of
			// the centre. That start matches its current spot only when it sits level with, and to
			// the right of, the player.
			float timeFix=360-timeTimer;
			saXpos=novaRadius*Mathf.Cos((timeFix)*Mathf.Deg2Rad)+novaCenterXpos;
			saYpos=novaRadius*Mathf.Cos((timeFix+90)*Mathf.Deg2Rad)+novaCenterYpos;
			// For a player who stays still, every point on this circle is within the diameter of
			// them, and the diameter was under 1.2. Style 2 therefore keeps orbiting until the
			// player moves away or the clock runs out.
			transform.position=new Vector3(saXpos,saYpos,saZpos);
			if(novaMovementTimer<=0f)
			{
				novaNonMovementTimer=2f;
				saMovementStyle=21;
			}
		}
		if(plNum==2 && isPlayerFollowed==true)
		{
			if(novaCenterSet==false && saPlayerTwoDistance<1.2f)
			{
				setNovaOrbit(2);
			}
			float timeTimer=novaMovementTimer*100;
			float timeFix=360-timeTimer;
			saXpos=novaRadius*Mathf.Cos((timeFix)*Mathf.Deg2Rad)+(novaCenterXpos);
			saYpos=novaRadius*Mathf.Cos((timeFix+90)*Mathf.Deg2Rad)+(novaCenterYpos);
			transform.position=new Vector3(saXpos,saYpos,saZpos);
			if(novaMovementTimer<=0f)
			{
				novaNonMovementTimer=2f;
				saMovementStyle=21;
			}
		}
		if(plNum==3 && isPlayerFollowed==true)
		{
			if(novaCenterSet==false && saPlayerThrDistance<1.2f)
			{
				setNovaOrbit(3);
			}
			float timeTimer=novaMovementTimer*100;
			float timeFix=360-timeTimer;
			saXpos=novaRadius*Mathf.Cos((timeFix)*Mathf.Deg2Rad)+(novaCenterXpos);
			saYpos=novaRadius*Mathf.Cos((timeFix+90)*Mathf.Deg2Rad)+(novaCenterYpos);
			transform.position=new Vector3(saXpos,saYpos,saZpos);
			if(novaMovementTimer<=0f)
			{
				novaNonMovementTimer=2f;
				saMovementStyle=21;
			}
		}
		if(plNum==4 && isPlayerFollowed==true)
		{
			if(novaCenterSet==false && saPlayerForDistance<1.2f)
			{
				setNovaOrbit(4);
			}
			float timeTimer=novaMovementTimer*100;
			float timeFix=360-timeTimer;
			saXpos=novaRadius*Mathf.Cos((timeFix)*Mathf.Deg2Rad)+(novaCenterXpos);
			saYpos=novaRadius*Mathf.Cos((timeFix+90)*Mathf.Deg2Rad)+(novaCenterYpos);
			transform.position=new Vector3(saXpos,saYpos,saZpos);
			if(novaMovementTimer<=0f)
			{
				novaNonMovementTimer=2f;
				saMovementStyle=21;
			}
		}
	}
	/// <summary>
	/// Same orbit as NovaLoops, with a 1.6 centre-setting threshold and a return to chase 23. It
	/// shares novaMovementTimer, the novaCenter fields and novaRadius with NovaLoops.
	/// </summary>
	void NovaMegaLoops(int plNum)
	{
		if(plNum==0 && isPlayerFollowed==false)
		{
			DetermineFollow();
		}
		if(plNum==1 && isPlayerFollowed==true)
		{
			if(novaCenterSet==false && saPlayerOneDistance<1.6f)
			{
				setNovaOrbit(1);
			}
			float timeTimer=novaMovementTimer*100;
			float timeFix=360-timeTimer;
			saXpos=novaRadius*Mathf.Cos((timeFix)*Mathf.Deg2Rad)+(novaCenterXpos);
			saYpos=novaRadius*Mathf.Cos((timeFix+90)*Mathf.Deg2Rad)+(novaCenterYpos);
			transform.position=new Vector3(saXpos,saYpos,saZpos);
			if(novaMovementTimer<=0f)
			{
				novaNonMovementTimer=2f;
				saMovementStyle=23;
			}
		}
		if(plNum==2 && isPlayerFollowed==true)
		{
			if(novaCenterSet==false && saPlayerTwoDistance<1.6f)
			{
				setNovaOrbit(2);
			}
			float timeTimer=novaMovementTimer*100;
			float timeFix=360-timeTimer;
			saXpos=novaRadius*Mathf.Cos((timeFix)*Mathf.Deg2Rad)+(novaCenterXpos);
			saYpos=novaRadius*Mathf.Cos((timeFix+90)*Mathf.Deg2Rad)+(novaCenterYpos);
			transform.position=new Vector3(saXpos,saYpos,saZpos);
			if(novaMovementTimer<=0f)
			{
				novaNonMovementTimer=2f;
				saMovementStyle=23;
			}
		}
		if(plNum==3 && isPlayerFollowed==true)
		{
			if(novaCenterSet==false && saPlayerThrDistance<1.6f)
			{
				setNovaOrbit(3);
			}
			float timeTimer=novaMovementTimer*100;
			float timeFix=360-timeTimer;
			saXpos=novaRadius*Mathf.Cos((timeFix)*Mathf.Deg2Rad)+(novaCenterXpos);
			saYpos=novaRadius*Mathf.Cos((timeFix+90)*Mathf.Deg2Rad)+(novaCenterYpos);
			transform.position=new Vector3(saXpos,saYpos,saZpos);
			if(novaMovementTimer<=0f)
			{
				novaNonMovementTimer=2f;
				saMovementStyle=23;
			}
		}
		if(plNum==4 && isPlayerFollowed==true)
		{
			if(novaCenterSet==false && saPlayerForDistance<1.6f)
			{
				setNovaOrbit(4);
			}
			float timeTimer=novaMovementTimer*100;
			float timeFix=360-timeTimer;
			saXpos=novaRadius*Mathf.Cos((timeFix)*Mathf.Deg2Rad)+(novaCenterXpos);
			saYpos=novaRadius*Mathf.Cos((timeFix+90)*Mathf.Deg2Rad)+(novaCenterYpos);
			transform.position=new Vector3(saXpos,saYpos,saZpos);
			if(novaMovementTimer<=0f)
			{
				novaNonMovementTimer=2f;
				saMovementStyle=23;
			}
		}
	}
	/// <summary>
	/// Centres the orbit on the player itself, with the full stored distance as the radius, so the
	/// enemy circles the player rather than a midpoint. Example: player at (0, 0) and distance 1.5
	/// give a circle of radius 1.5 around the player.
	/// </summary>
	void setKamikNovaOrbit(int plNum) //new Nova center:
	{
		if(plNum==1)
		{
			novaCenterXpos=(ScoreCount.PlayerOneXpos);
			novaCenterYpos=(ScoreCount.PlayerOneYpos);
			novaCenterSet=true;
			novaRadius=saPlayerOneDistance;
		}
		if(plNum==2)
		{
			novaCenterXpos=(ScoreCount.PlayerTwoXpos);
			novaCenterYpos=(ScoreCount.PlayerTwoYpos);
			novaCenterSet=true;
			novaRadius=saPlayerTwoDistance;
		}
		if(plNum==3)
		{
			novaCenterXpos=(ScoreCount.PlayerThrXpos);
			novaCenterYpos=(ScoreCount.PlayerThrYpos);
			novaCenterSet=true;
			novaRadius=saPlayerThrDistance;
		}
		if(plNum==4)
		{
			novaCenterXpos=(ScoreCount.PlayerForXpos);
			novaCenterYpos=(ScoreCount.PlayerForYpos);
			novaCenterSet=true;
			novaRadius=saPlayerForDistance;
		}
	}
	/// <summary>
	/// One step of the shrinking Kamik orbit. Once the centre is set, each call places the enemy on
	/// the circle using the orbit clock and shrinks the radius by deltaTime/8, which is 0.125 units
	/// per second. On the first pass it spawns an enemyKamikNova child and sets kamikNovaActive.
	/// Starting at radius 1.5 around a still player, the distance reaches OnTriggerEnter's 0.25
	/// range after (1.5 − 0.25) / 0.125 = 10 seconds. If the orbit clock runs out first, the enemy
	/// is destroyed without the explosion effects.
	/// </summary>
	void KamikNovaLoops(int plNum)
	{
		if(plNum==0 && isPlayerFollowed==false)
		{
			DetermineFollow();
		}
		if(plNum==1 && isPlayerFollowed==true)
		{
			if(novaCenterSet==false && saPlayerOneDistance<2f)
			{
				setKamikNovaOrbit(1);
			}
			// The orbit step runs only while the stored distance to the player stays under 2. The
			// centre is the player's position when the orbit began, so a player who moves away
			// ends the orbit through the check below.
			if(novaCenterSet==true && saPlayerOneDistance<2f)
			{
				float timeTimer=novaMovementTimer*100;
				float timeFix=360-timeTimer;
				saXpos=novaRadius*Mathf.Cos((timeFix)*Mathf.Deg2Rad)+(novaCenterXpos);
				saYpos=novaRadius*Mathf.Cos((timeFix+90)*Mathf.Deg2Rad)+(novaCenterYpos);
				transform.position=new Vector3(saXpos,saYpos,saZpos);
				// The radius is not clamped; below zero, the enemy appears on the opposite side of
				// the centre.
				novaRadius-=Time.deltaTime/8;
				if(kamikNovaActive==false)
				{
					GameObject kamikNova =Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyKamikNova"),new Vector3 (saXpos,saYpos,saZpos),Quaternion.identity) as GameObject;
					// Parented to the enemy so the chase styles find and destroy it among the
					// descendants.
					kamikNova.transform.parent=transform;
					kamikNovaActive=true;
				}
			}
			// Once the clock has run out this fires whether or not the centre was set. The object
			// is removed at the end of the frame.
			if(novaMovementTimer<=0f)
			{
				novaNonMovementTimer=2f;
				Destroy(gameObject);
			}
			// Above 2 units the style drops to chase 31, which disarms the enemy. Within a call
			// made from style 3 this cannot hold, because the same stored distance was just found
			// to be under 2.
			if(saPlayerOneDistance>2f)
			{
				saMovementStyle=31;
			}
		}
		if(plNum==2 && isPlayerFollowed==true)
		{
			if(novaCenterSet==false && saPlayerTwoDistance<2f)
			{
				setKamikNovaOrbit(2);
			}
			if(novaCenterSet==true && saPlayerTwoDistance<2f)
			{
				float timeTimer=novaMovementTimer*100;
				float timeFix=360-timeTimer;
				saXpos=novaRadius*Mathf.Cos((timeFix)*Mathf.Deg2Rad)+(novaCenterXpos);
				saYpos=novaRadius*Mathf.Cos((timeFix+90)*Mathf.Deg2Rad)+(novaCenterYpos);
				transform.position=new Vector3(saXpos,saYpos,saZpos);
				novaRadius-=Time.deltaTime/8;
				if(kamikNovaActive==false)
				{
					GameObject kamikNova =Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyKamikNova"),new Vector3 (saXpos,saYpos,saZpos),Quaternion.identity) as GameObject;
					kamikNova.transform.parent=transform;
					kamikNovaActive=true;
				}
			}
			if(novaMovementTimer<=0f)
			{
				novaNonMovementTimer=2f;
				Destroy(gameObject);
			}
			if(saPlayerTwoDistance>2f)
			{
				saMovementStyle=31;
			}
		}
		if(plNum==3 && isPlayerFollowed==true)
		{
			if(novaCenterSet==false && saPlayerThrDistance<2f)
			{
				setKamikNovaOrbit(3);
			}
			if(novaCenterSet==true && saPlayerThrDistance<2f)
			{
				float timeTimer=novaMovementTimer*100;
				float timeFix=360-timeTimer;
				saXpos=novaRadius*Mathf.Cos((timeFix)*Mathf.Deg2Rad)+(novaCenterXpos);
				saYpos=novaRadius*Mathf.Cos((timeFix+90)*Mathf.Deg2Rad)+(novaCenterYpos);
				transform.position=new Vector3(saXpos,saYpos,saZpos);
				novaRadius-=Time.deltaTime/8;
				if(kamikNovaActive==false)
				{
					GameObject kamikNova =Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyKamikNova"),new Vector3 (saXpos,saYpos,saZpos),Quaternion.identity) as GameObject;
					kamikNova.transform.parent=transform;
					kamikNovaActive=true;
				}
			}
			if(novaMovementTimer<=0f)
			{
				novaNonMovementTimer=2f;
				Destroy(gameObject);
			}
			if(saPlayerThrDistance>2f)
			{
				saMovementStyle=31;
			}
		}
		if(plNum==4 && isPlayerFollowed==true)
		{
			if(novaCenterSet==false && saPlayerForDistance<2f)
			{
				setKamikNovaOrbit(4);
			}
			if(novaCenterSet==true && saPlayerForDistance<2f)
			{
				float timeTimer=novaMovementTimer*100;
				float timeFix=360-timeTimer;
				saXpos=novaRadius*Mathf.Cos((timeFix)*Mathf.Deg2Rad)+(novaCenterXpos);
				saYpos=novaRadius*Mathf.Cos((timeFix+90)*Mathf.Deg2Rad)+(novaCenterYpos);
				transform.position=new Vector3(saXpos,saYpos,saZpos);
				novaRadius-=Time.deltaTime/8;
				if(kamikNovaActive==false)
				{
					GameObject kamikNova =Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyKamikNova"),new Vector3 (saXpos,saYpos,saZpos),Quaternion.identity) as GameObject;
					kamikNova.transform.parent=transform;
					kamikNovaActive=true;
				}
			}
			if(novaMovementTimer<=0f)
			{
				novaNonMovementTimer=2f;
				Destroy(gameObject);
			}
			if(saPlayerForDistance>2f)
			{
				saMovementStyle=31;
			}
		}
	}
	/// <summary>
	/// Mega counterpart of KamikNovaLoops: 2.5-unit threshold, an enemyMegaKamikNova child,
	/// fallback to 33, and OnTriggerEnter's 0.45 detonation range. Starting from a radius of 2.4
	/// around a still player, that range is reached after (2.4 − 0.45) / 0.125 = 15.6 seconds.
	/// </summary>
	void KamikNovaMegaLoops(int plNum)
	{
		if(plNum==0 && isPlayerFollowed==false)
		{
			DetermineFollow();
		}
		if(plNum==1 && isPlayerFollowed==true)
		{
			if(novaCenterSet==false && saPlayerOneDistance<2.5f)
			{
				setKamikNovaOrbit(1);
			}
			if(novaCenterSet==true && saPlayerOneDistance<2.5f)
			{
				float timeTimer=novaMovementTimer*100;
				float timeFix=360-timeTimer;
				saXpos=novaRadius*Mathf.Cos((timeFix)*Mathf.Deg2Rad)+(novaCenterXpos);
				saYpos=novaRadius*Mathf.Cos((timeFix+90)*Mathf.Deg2Rad)+(novaCenterYpos);
				transform.position=new Vector3(saXpos,saYpos,saZpos);
				novaRadius-=Time.deltaTime/8;
				if(kamikNovaActive==false)
				{
					GameObject kamikNova =Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyMegaKamikNova"),new Vector3 (saXpos,saYpos,saZpos),Quaternion.identity) as GameObject;
					kamikNova.transform.parent=transform;
					kamikNovaActive=true;
				}
			}
			if(novaMovementTimer<=0f)
			{
				novaNonMovementTimer=2f;
				Destroy(gameObject);
			}
			if(saPlayerOneDistance>2.5f)
			{
				saMovementStyle=33;
			}
		}
		if(plNum==2 && isPlayerFollowed==true)
		{
			if(novaCenterSet==false && saPlayerTwoDistance<2.5f)
			{
				setKamikNovaOrbit(2);
			}
			if(novaCenterSet==true && saPlayerTwoDistance<2.5f)
			{
				float timeTimer=novaMovementTimer*100;
				float timeFix=360-timeTimer;
				saXpos=novaRadius*Mathf.Cos((timeFix)*Mathf.Deg2Rad)+(novaCenterXpos);
				saYpos=novaRadius*Mathf.Cos((timeFix+90)*Mathf.Deg2Rad)+(novaCenterYpos);
				transform.position=new Vector3(saXpos,saYpos,saZpos);
				novaRadius-=Time.deltaTime/8;
				if(kamikNovaActive==false)
				{
					GameObject kamikNova =Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyMegaKamikNova"),new Vector3 (saXpos,saYpos,saZpos),Quaternion.identity) as GameObject;
					kamikNova.transform.parent=transform;
					kamikNovaActive=true;
				}
			}
			if(novaMovementTimer<=0f)
			{
				novaNonMovementTimer=2f;
				Destroy(gameObject);
			}
			if(saPlayerTwoDistance>2.5f)
			{
				saMovementStyle=33;
			}
		}
		if(plNum==3 && isPlayerFollowed==true)
		{
			if(novaCenterSet==false && saPlayerThrDistance<2.5f)
			{
				setKamikNovaOrbit(3);
			}
			if(novaCenterSet==true && saPlayerThrDistance<2.5f)
			{
				float timeTimer=novaMovementTimer*100;
				float timeFix=360-timeTimer;
				saXpos=novaRadius*Mathf.Cos((timeFix)*Mathf.Deg2Rad)+(novaCenterXpos);
				saYpos=novaRadius*Mathf.Cos((timeFix+90)*Mathf.Deg2Rad)+(novaCenterYpos);
				transform.position=new Vector3(saXpos,saYpos,saZpos);
				novaRadius-=Time.deltaTime/8;
				if(kamikNovaActive==false)
				{
					GameObject kamikNova =Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyMegaKamikNova"),new Vector3 (saXpos,saYpos,saZpos),Quaternion.identity) as GameObject;
					kamikNova.transform.parent=transform;
					kamikNovaActive=true;
				}
			}
			if(novaMovementTimer<=0f)
			{
				novaNonMovementTimer=2f;
				Destroy(gameObject);
			}
			if(saPlayerThrDistance>2.5f)
			{
				saMovementStyle=33;
			}
		}
		if(plNum==4 && isPlayerFollowed==true)
		{
			if(novaCenterSet==false && saPlayerForDistance<2.5f)
			{
				setKamikNovaOrbit(4);
			}
			if(novaCenterSet==true && saPlayerForDistance<2.5f)
			{
				float timeTimer=novaMovementTimer*100;
				float timeFix=360-timeTimer;
				saXpos=novaRadius*Mathf.Cos((timeFix)*Mathf.Deg2Rad)+(novaCenterXpos);
				saYpos=novaRadius*Mathf.Cos((timeFix+90)*Mathf.Deg2Rad)+(novaCenterYpos);
				transform.position=new Vector3(saXpos,saYpos,saZpos);
				novaRadius-=Time.deltaTime/8;
				if(kamikNovaActive==false)
				{
					GameObject kamikNova =Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyMegaKamikNova"),new Vector3 (saXpos,saYpos,saZpos),Quaternion.identity) as GameObject;
					kamikNova.transform.parent=transform;
					kamikNovaActive=true;
				}
			}
			if(novaMovementTimer<=0f)
			{
				novaNonMovementTimer=2f;
				Destroy(gameObject);
			}
			if(saPlayerForDistance>2.5f)
			{
				saMovementStyle=33;
			}
		}
	}
	IEnumerator recheckPlayer()
	{
		yield return new WaitForSeconds(5);
	}
	/// <summary>
	/// Rebuilds per-player presence every frame and decides between drifting and re-targeting. A
	/// player is eligible only if on screen and flagged active at start. The integer quotient
	/// activePlayers[i] / activePlayersStart[i] is 1 for such a player and 0 otherwise, and it is
	/// skipped, keeping its previous value, when the start flag is 0. Example: players one and two
	/// active at start, with only player two on screen, give ratios 0, 1, 0, 0 and a count of 1.
	/// </summary>
	void CheckActivePlayers()
	{
		if(ScoreCount.PlayerOneOnScreen==true)
		{
			activePlayers[0]=1;
			// playersPresent is set only in these on-screen branches and cleared only in the
			// no-eligible-player branch at the end.
			playersPresent=true;
			totalPlayerHealthCount+=ScoreCount.PlayerOneHealth;
		}
		if(ScoreCount.PlayerOneOnScreen==false)
		{
			activePlayers[0]=0;
		}
		if(ScoreCount.debugPlayerOneActive==true)
		{
			activePlayersStart[0]=1;
		}
		if(ScoreCount.debugPlayerOneActive==false)
		{
			activePlayersStart[0]=0;
		}
		if(ScoreCount.PlayerTwoOnScreen==true)
		{
			activePlayers[1]=1;
			playersPresent=true;
			totalPlayerHealthCount+=ScoreCount.PlayerTwoHealth;
		}
		if(ScoreCount.PlayerTwoOnScreen==false)
		{
			activePlayers[1]=0;
		}
		if(ScoreCount.debugPlayerTwoActive==true)
		{
			activePlayersStart[1]=1;
		}
		if(ScoreCount.debugPlayerTwoActive==false)
		{
			activePlayersStart[1]=0;
		}
		if(ScoreCount.PlayerThrOnScreen==true)
		{
			activePlayers[2]=1;
			playersPresent=true;
			totalPlayerHealthCount+=ScoreCount.PlayerThrHealth;
		}
		if(ScoreCount.PlayerThrOnScreen==false)
		{
			activePlayers[2]=0;
		}
		if(ScoreCount.debugPlayerThrActive==true)
		{
			activePlayersStart[2]=1;
		}
		if(ScoreCount.debugPlayerThrActive==false)
		{
			activePlayersStart[2]=0;
		}
		if(ScoreCount.PlayerForOnScreen==true)
		{
			activePlayers[3]=1;
			playersPresent=true;
			totalPlayerHealthCount+=ScoreCount.PlayerForHealth;
		}
		if(ScoreCount.PlayerForOnScreen==false)
		{
			activePlayers[3]=0;
		}
		if(ScoreCount.debugPlayerForActive==true)
		{
			activePlayersStart[3]=1;
		}
		if(ScoreCount.debugPlayerForActive==false)
		{
			activePlayersStart[3]=0;
		}
		// activePlayerCount counts on-screen players and activePlayerStartCount counts
		// start-active ones. Style 0 drifts when the first is 0 but the second is not.
		activePlayerCount=activePlayers[0]+activePlayers[1]+activePlayers[2]+activePlayers[3];
		activePlayerStartCount=activePlayersStart[0]+activePlayersStart[1]+activePlayersStart[2]+activePlayersStart[3];
		for(int i=0;i<4;i++)
		{
			if(activePlayersStart[i]!=0)
			{
				activePlayersRatio[i]=activePlayers[i]/activePlayersStart[i];
			}
		}
		activePlayerRatioCount=activePlayersRatio[0]+activePlayersRatio[1]+activePlayersRatio[2]+activePlayersRatio[3];
		// No eligible player: mark none present and drift through FollowPlayer(0). Unlike the call
		// in Update, this one runs whether or not saMoving is set.
		if(activePlayerRatioCount==0)
		{
			playersPresent=false;
			FollowPlayer(0);
		}
		else if(activePlayerRatioCount!=0)
		{
			// Otherwise the target is re-picked from scratch every frame, so the enemy switches to
			// whichever eligible on-screen player is strictly nearest. On a tie, isPlayerFollowed
			// stays false and the orbit helpers skip their work.
			isPlayerFollowed=false;
			DetermineFollow();
		}
	}
}
