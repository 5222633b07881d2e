/*
 * Moves an enemy ship leftward across the screen, pulls it toward a fixed point while it is inside
 * a black-hole trigger, and destroys it once it passes a left edge derived from the window's
 * aspect ratio. Start reads child tags once to learn whether the ship is a kamikaze type and which
 * of three sizes it is. Each Update caches the position, refreshes distances to the four players,
 * applies movement, and counts down the kamikaze timer. When the timer runs low a nova prefab is
 * parented to the ship, and after that a trigger hit from a player within 0.25 units destroys the
 * ship in a particle burst.
 */
using UnityEngine;

public class EnemyCyloFSMotion : MonoBehaviour {
	// enables us to transition the enemyPlateLG from one state to another
	// basically : enables us to include past behavior data as a component of present behavioral states
	private float ssCyloXpos;
	private float ssCyloYpos;
	private float ssCyloZpos;
	/// <summary>
	/// World units moved per Update call in style 0; not scaled by Time.deltaTime.
	/// </summary>
	private float ssCyloMovement = 0.005f;
	/// <summary>
	/// 0 means drift left and 2 means pulled toward (1, 1); only the trigger handlers change it.
	/// </summary>
	private int ssCyloMovementStyle;
	private GameObject largeExplosionHot;

	// enemy distance from player ship (also original size of object)
	private float ssCyloPlayerDistance;
	/// <summary>
	/// Whole-number part of the distance to the PlayerControl ship, truncated by the int cast, so
	/// 2.9 becomes 2.
	/// </summary>
	private int ssCyloPlayerDistanceInt;
	// kamikaze ships
	private bool kamikNovaActive;
	private bool isKamikShip;
	/// <summary>
	/// Counts down from 8.75 and the nova spawns at 1.75, so a ship that is never paused gets its
	/// nova after 7 seconds.
	/// </summary>
	private float ssKamikTimer = 8.75f;
	private float ssCyloPlayerOneDistance;
	private float ssCyloPlayerTwoDistance;
	private float ssCyloPlayerThrDistance;
	private float ssCyloPlayerForDistance;
	/// <summary>
	/// 1, 2 or 3 from the child tags; stays 0 when no child carries a size tag.
	/// </summary>
	private int ssSize;

	// slow or stop (movement) on ScoreCount pause
	private bool fsMoving = true;
	// negative X limits (for destruction on screen)
	private float windowW;
	private float windowH;
	private float negXLimit;

	/// <summary>
	/// GetComponentsInChildren also returns this object's own Transform, so a tag on the root
	/// counts too.
	/// </summary>
	void Start() {
		// finds all children attached
		Transform[] allChildren = GetComponentsInChildren<Transform> ();

		// runs through children
		for ( int i = 0; i < allChildren.Length; i++ ) {
			// kamikaze ships : checks for children object tags
			// then sizes for each ship instance
			// sets the boolean "isKamikShip"
			if ( allChildren[i] != null && allChildren[i].tag == "Kamik" ) {
				isKamikShip = true;
			}

			// small ships
			if ( allChildren[i] != null && allChildren[i].tag == "Small" ) {
				// When several size tags are present, the last one in traversal order decides the
				// size.
				ssSize = 1;
			}

			// mega ships
			if ( allChildren[i] != null && allChildren[i].tag == "Mega" ) {
				ssSize = 2;
			}

			// cylo ships
			if ( allChildren[i] != null && allChildren[i].tag == "Cylo" ) {
				ssSize = 3;
			}
		}
	}

	void Update() {
		ssCyloXpos = transform.position.x;
		ssCyloYpos = transform.position.y;
		ssCyloZpos = transform.position.z;
		
		// determine distance from our 4 player ships
		ssCyloPlayerOneDistance = Mathf.Sqrt( Mathf.Pow( ssCyloXpos - ScoreCount.PlayerOneXpos, 2f ) + Mathf.Pow( ssCyloYpos - ScoreCount.PlayerOneYpos, 2f ) );
		ssCyloPlayerTwoDistance = Mathf.Sqrt( Mathf.Pow( ssCyloXpos - ScoreCount.PlayerTwoXpos, 2f ) + Mathf.Pow( ssCyloYpos - ScoreCount.PlayerTwoYpos, 2f ) );
		ssCyloPlayerThrDistance = Mathf.Sqrt( Mathf.Pow( ssCyloXpos - ScoreCount.PlayerThrXpos, 2f ) + Mathf.Pow( ssCyloYpos - ScoreCount.PlayerThrYpos, 2f ) );
		ssCyloPlayerForDistance = Mathf.Sqrt( Mathf.Pow( ssCyloXpos - ScoreCount.PlayerForXpos, 2f ) + Mathf.Pow( ssCyloYpos - ScoreCount.PlayerForYpos, 2f ) );

		// move left - regular
		if ( ssCyloMovementStyle == 0 && fsMoving == true ) {
			// Runs only while unpaused, and uses the ship's own right axis, so a rotated ship
			// drifts along its rotation.
			transform.position += -transform.right * ssCyloMovement;
		}
		
		// move towards target - being pulled it into black hole's gravity well
		if ( ssCyloMovementStyle == 2 && fsMoving == true ) {
			if ( ssCyloXpos != 1f || ssCyloYpos != 1f) {
				// Each axis closes on 1 at up to 8 units per second independently; at 60 fps that
				// is about 0.133 per frame, so both axes can arrive at different frames.
				ssCyloXpos = Mathf.MoveTowards( ssCyloXpos, 1f, 8f * Time.deltaTime );
				ssCyloYpos = Mathf.MoveTowards( ssCyloYpos, 1f, 8f * Time.deltaTime );
				transform.position = new Vector3( ssCyloXpos, ssCyloYpos, ssCyloZpos );
			}
			transform.position = new Vector3( ssCyloXpos, ssCyloYpos, ssCyloZpos );
		}
		
		// change resolution = screen x to world x negative limit (destroy gameobject - clear memory)
		windowW = Screen.width;
		windowH = Screen.height;
		// Recomputed every frame so a resolution change takes effect at once; for 1920x1080,
		// 1.7778 / -0.4063 is about -4.376, minus 1 gives a limit near -5.376.
		negXLimit = ( windowW / windowH / -0.4063f ) - 1f;
		
		// In style 0 this compares the x read before this frame's move, so the destroy happens one
		// frame after the crossing.
		if ( ssCyloXpos < negXLimit ) {
			Destroy( gameObject );
			
			}
		
		// determine distance from player ship
		ssCyloPlayerDistance = Mathf.Sqrt( Mathf.Pow( ssCyloXpos - PlayerControl.playerXpos, 2 ) + Mathf.Pow( ssCyloYpos - PlayerControl.playerYpos, 2 ) );
		ssCyloPlayerDistanceInt = (int)ssCyloPlayerDistance;

		
		// kamik-ship "kamikaze"
		if ( isKamikShip == true ) {
			if ( fsMoving == true ) {
				// The timer freezes during pauses, so pause time does not bring the nova closer.
				ssKamikTimer -= Time.deltaTime;
			}
			// activate "kamik-nova" shield effect after seconds
			if ( ssKamikTimer <= 1.75f && kamikNovaActive == false ) {
				// kamikNovaActive is set after this block whatever the size, so a size-3 or
				// untagged ship is still marked active without any nova object.
				if ( ssSize == 1 ) {
					GameObject kamikNova = Instantiate( Resources.Load( "Prefabs/2D/Weaponry/enemyKamikNova" ), new Vector3( ssCyloXpos, ssCyloYpos, ssCyloZpos ), Quaternion.identity ) as GameObject;
					// Parenting makes the nova follow the ship and be destroyed along with it.
					kamikNova.transform.parent = transform;
				}
				// nova for small-size ship

				if ( ssSize == 2 ) {
					GameObject megaKamikNova = Instantiate( Resources.Load( "Prefabs/2D/Weaponry/enemyMegaKamikNova" ), new Vector3( ssCyloXpos, ssCyloYpos, ssCyloZpos ), Quaternion.identity ) as GameObject;
					megaKamikNova.transform.parent = transform;
				}
				// nova for mega-size ship
				
				if ( ssSize == 3 ) {
				}
				// nova : cyclo-size

				// activate nova
				kamikNovaActive = true;
			}
		}

		// affect movement during scorecount pauses
		if ( ScoreCount.colonyModePaused == true || ScoreCount.debugPause == true ) {
			// fsMoving is set at the end of Update, so movement and the timer react to a pause
			// change one frame late.
			fsMoving = false;
		}
		if ( ScoreCount.colonyModePaused == false && ScoreCount.debugPause == false ) {
			fsMoving = true;
		}
	}

	/// <summary>
	/// Tag checks are not exclusive, so one collider could both start the gravity pull and trigger
	/// a kamikaze kill.
	/// </summary>
	void OnTriggerEnter( Collider other ) {
		// if collides with blackHoleEffect
		if ( other.tag == "blackHoleGravityWell" && ssCyloMovementStyle != 2 ) {
			// The guard avoids rewriting the style when the ship is already being pulled.
			ssCyloMovementStyle = 2;

		}
		// all the following are player-kamikoffs
		// kill enemy-joust upon kamik-nova + collision with player ship (player-collison)
		if ( other.tag == "playerOne" && ssCyloPlayerOneDistance <= 0.25f && kamikNovaActive == true ) {
			// Destroy takes effect at the end of the frame, so the particle loop below still runs
			// on this instance.
			Destroy( gameObject );
			
			// Ten rounds, each spawning one explosion particle plus one colored particle, give
			// twenty objects in all.
			for ( int i = 0; i < 10; i++ ) {
				GameObject largeExplosionHit = Instantiate( Resources.Load( "Prefabs/2D/Miscellaneous/explosionParticle" ), new Vector3( ssCyloXpos, ssCyloYpos, ssCyloZpos ), Quaternion.identity ) as GameObject;
				// The int overload of Random.Range excludes its upper bound, so particleChoice is
				// 0 to 3 and exactly one of the four branches below fires.
				int particleChoice = Random.Range( 0, 4 );
				if ( particleChoice == 0 ) {
					GameObject darkBlueParticle = Instantiate( Resources.Load( "Prefabs/2D/Miscellaneous/Particles/particleDarkBlue_5" ), new Vector3( ssCyloXpos, ssCyloYpos, ssCyloZpos ), Quaternion.identity ) as GameObject;
				}
				if ( particleChoice == 1 ) {
					GameObject orangeParticle = Instantiate( Resources.Load( "Prefabs/2D/Miscellaneous/Particles/particleOrange" ), new Vector3( ssCyloXpos, ssCyloYpos, ssCyloZpos ), Quaternion.identity ) as GameObject;
				}
				if ( particleChoice == 2 ) {
					GameObject cyanParticle = Instantiate( Resources.Load( "Prefabs/2D/Miscellaneous/Particles/particleCyan_7" ), new Vector3( ssCyloXpos, ssCyloYpos, ssCyloZpos ), Quaternion.identity ) as GameObject;
				}
				if ( particleChoice == 3 ) {
					GameObject darkYellowParticle = Instantiate( Resources.Load( "Prefabs/2D/Miscellaneous/Particles/particleDarkYellow_3" ), new Vector3( ssCyloXpos, ssCyloYpos, ssCyloZpos ), Quaternion.identity ) as GameObject;
				}
			}
		}
		
		// playerTwo
		if ( other.tag == "playerTwo" && ssCyloPlayerTwoDistance <= 0.25f && kamikNovaActive == true ) {
			// Same burst as for playerOne, gated on the distance to player two.
			Destroy( gameObject );
			
			for ( int i = 0; i < 10; i++ ) {
				GameObject largeExplosionHit = Instantiate( Resources.Load( "Prefabs/2D/Miscellaneous/explosionParticle" ), new Vector3( ssCyloXpos, ssCyloYpos, ssCyloZpos ), Quaternion.identity ) as GameObject;

				int particleChoice = Random.Range( 0, 4 );
				if ( particleChoice == 0 ) {
					GameObject darkBlueParticle = Instantiate( Resources.Load( "Prefabs/2D/Miscellaneous/Particles/particleDarkBlue_5" ), new Vector3( ssCyloXpos, ssCyloYpos, ssCyloZpos ), Quaternion.identity ) as GameObject;
				}
				if ( particleChoice == 1 ) {
					GameObject orangeParticle = Instantiate( Resources.Load( "Prefabs/2D/Miscellaneous/Particles/particleOrange" ), new Vector3( ssCyloXpos, ssCyloYpos, ssCyloZpos ), Quaternion.identity ) as GameObject;
				}
				if ( particleChoice == 2 ) {
					GameObject cyanParticle = Instantiate( Resources.Load( "Prefabs/2D/Miscellaneous/Particles/particleCyan_7" ), new Vector3( ssCyloXpos, ssCyloYpos, ssCyloZpos ), Quaternion.identity ) as GameObject;
				}
				if ( particleChoice == 3 ) {
					GameObject darkYellowParticle = Instantiate( Resources.Load( "Prefabs/2D/Miscellaneous/Particles/particleDarkYellow_3" ), new Vector3( ssCyloXpos, ssCyloYpos, ssCyloZpos ), Quaternion.identity ) as GameObject;
				}
			}
		}
		
		// playerThree
		if ( other.tag == "playerThr" && ssCyloPlayerThrDistance <= 0.25f && kamikNovaActive == true ) {
			// Same burst, gated on the distance to player three.
			Destroy( gameObject );
			
			for ( int i = 0; i < 10; i++ ) {
				GameObject largeExplosionHit = Instantiate( Resources.Load( "Prefabs/2D/Miscellaneous/explosionParticle" ), new Vector3( ssCyloXpos, ssCyloYpos, ssCyloZpos ), Quaternion.identity ) as GameObject;
				int particleChoice = Random.Range( 0, 4 );
				if ( particleChoice == 0 ) {
					GameObject darkBlueParticle = Instantiate( Resources.Load( "Prefabs/2D/Miscellaneous/Particles/particleDarkBlue_5" ), new Vector3( ssCyloXpos, ssCyloYpos, ssCyloZpos ), Quaternion.identity ) as GameObject;
				}
				if ( particleChoice == 1 ) {
					GameObject orangeParticle = Instantiate( Resources.Load( "Prefabs/2D/Miscellaneous/Particles/particleOrange" ), new Vector3( ssCyloXpos, ssCyloYpos, ssCyloZpos ), Quaternion.identity ) as GameObject;
				}
				if ( particleChoice == 2 ) {
					GameObject cyanParticle = Instantiate( Resources.Load( "Prefabs/2D/Miscellaneous/Particles/particleCyan_7" ), new Vector3( ssCyloXpos, ssCyloYpos, ssCyloZpos ), Quaternion.identity ) as GameObject;
				}
				if ( particleChoice == 3 ) {
					GameObject darkYellowParticle = Instantiate( Resources.Load( "Prefabs/2D/Miscellaneous/Particles/particleDarkYellow_3" ), new Vector3( ssCyloXpos, ssCyloYpos, ssCyloZpos ), Quaternion.identity ) as GameObject;
				}
			}
		}
		
		// playerFor
		if ( other.tag == "playerFor" && ssCyloPlayerForDistance <= 0.25f && kamikNovaActive == true ) {
			// Same burst, gated on the distance to player four.
			Destroy( gameObject );
			
			for ( int i = 0; i < 10; i++ ) {
				GameObject largeExplosionHit = Instantiate( Resources.Load( "Prefabs/2D/Miscellaneous/explosionParticle" ), new Vector3( ssCyloXpos, ssCyloYpos, ssCyloZpos ), Quaternion.identity ) as GameObject;
				int particleChoice = Random.Range( 0, 4 );
				if ( particleChoice == 0 ) {
					GameObject darkBlueParticle = Instantiate( Resources.Load( "Prefabs/2D/Miscellaneous/Particles/particleDarkBlue_5" ), new Vector3( ssCyloXpos, ssCyloYpos, ssCyloZpos ), Quaternion.identity ) as GameObject;
				}
				if ( particleChoice == 1 ) {
					GameObject orangeParticle = Instantiate( Resources.Load( "Prefabs/2D/Miscellaneous/Particles/particleOrange" ), new Vector3( ssCyloXpos, ssCyloYpos, ssCyloZpos ), Quaternion.identity ) as GameObject;
				}
				if ( particleChoice == 2 ) {
					GameObject cyanParticle = Instantiate( Resources.Load( "Prefabs/2D/Miscellaneous/Particles/particleCyan_7" ), new Vector3( ssCyloXpos, ssCyloYpos, ssCyloZpos ), Quaternion.identity ) as GameObject;
				}
				if ( particleChoice == 3 ) {
					GameObject darkYellowParticle = Instantiate( Resources.Load( "Prefabs/2D/Miscellaneous/Particles/particleDarkYellow_3" ), new Vector3( ssCyloXpos, ssCyloYpos, ssCyloZpos ), Quaternion.identity ) as GameObject;
				}
			}
		}
	}
	
	/// <summary>
	/// Leaving the gravity-well trigger returns the ship to leftward drift from wherever the pull
	/// left it.
	/// </summary>
	void OnTriggerExit( Collider other ) {
		// if from blackHoleEffect
		if ( other.tag == "blackHoleGravityWell" && ssCyloMovementStyle != 0 ) {
			ssCyloMovementStyle = 0;

		}
	}
}
