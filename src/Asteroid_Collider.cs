/* ******************************************************************** */
// This script is attached to all Asteroid Prefabs as a component. It 
// manages most Asteroid behavior.
/* ******************************************************************** */

using UnityEngine;

/* ************************* */
/* Asteroid_Collider Script */
/* ************************* */
public class Asteroid_Collider : MonoBehaviour {
	/// <summary>
	/// Cached world position of this asteroid, refreshed in Start and in every Update. Every
	/// explosion, item drop and secondary projectile this script spawns is placed at these cached
	/// coordinates rather than at transform.position. That means an effect appears where the
	/// asteroid stood at the most recent Start or Update call.
	/// </summary>
	private float astCollisionXpos; // The asteroid x position
	private float astCollisionYpos; // The asteroid y position
	private float astCollisionZpos; // The asteroid z position
	/// <summary>
	/// Hit points, filled from ScoreCount in AstEstablishRank and lowered by each weapon branch in
	/// OnTriggerEnter. A kill forces it to exactly 0. The scoring lines at the end of
	/// OnTriggerEnter only pay out when it is 0 or below. If the tag matches none of the ranked
	/// tags, it stays at its default of 0.
	/// </summary>
	private int astHealth; // The asteroid health
	private int astScore; // The asteroid score
	/// <summary>
	/// Planar distance to the player position published by PlayerControl, recomputed every frame in
	/// Update. The nova weapons scale their damage by it, through its truncated copy below.
	/// </summary>
	private float astCollisionPlayerDistance; // Distance from an Asteroid to a Player
	/// <summary>
	/// Integer copy of the player distance, truncated toward zero, so 19.99 becomes 19. The
	/// micronova, hyperNova and kamikNova formulas subtract it from 20. An asteroid 19.99 away is
	/// therefore treated as one unit inside the blast edge.
	/// </summary>
	private int astCollisionPlayerDistanceInt; // for the micronova
	// creating effects locations
	private GameObject largeExplosionHot;
	/// <summary>
	/// Receives each secondary xenon projectile as it is instantiated. Four are created per call,
	/// so after CreateSecondaryProjectiles returns it refers only to the last one, the 315 degree
	/// copy.
	/// </summary>
	private GameObject playerXenonSecondary;

	/// <summary>
	/// Numeric class of the asteroid, set from its tag: 1 to 7 for the regular asteroid tags, and
	/// 101, 102 or 107 for the uca tags. The hit handlers and RuleofDeath branch on it to choose
	/// explosion prefabs and drop tables. An unrecognised tag leaves it at 0, so RuleofDeath then
	/// spawns no explosion or drop but still destroys the object.
	/// </summary>
	private int AstRank; // The rank of the asteroid.

	// n multipliers for scores
	private float astScoreMultiplier = 1;
	/// <summary>
	/// Base points for a kill. It keeps this default of 25 only when the tag matches none of the
	/// ranked tags; otherwise AstEstablishRank overwrites it with the ScoreCount value for that
	/// tag. AddScore multiplies it by the score, dark energy and health multipliers.
	/// </summary>
	private int astAddScore = 25;
	// to add a -extra EXTRA- % on what the player gets: 
	private float astPlayerHealthMultiplier = 1;
	/// <summary>
	/// This and astPlayerHealthMultiplier are written by saEstablishBonusMultipliers from marker
	/// objects found under the striking projectile. They are never reset between hits. A value set
	/// by an earlier projectile stays in force until a later projectile carries a marker that
	/// overwrites it.
	/// </summary>
	private float astPlayerDarkEnergyMultiplier = 1;
	// for mega players.
	private float astMegaPlayerMultiplier = 1;

	/* ******************************* */
	/* Start - Called at Frame Zero */
	/* ******************************* */
	void Start () {
		// First we establish the parameters of the certain asteroid.
		astCollisionXpos = transform.position.x;
		// Seeding the cache here means any effect spawned before the first Update still appears at
		// the asteroid's position, instead of at the zero defaults of the fields.
		astCollisionYpos = transform.position.y;
		astCollisionZpos = transform.position.z;

		// Must run before any hit is handled: until it runs, health is 0, rank is 0 and the base
		// score is 25. It reads the GameObject tag, so the prefab's tag decides everything this
		// script does.
		AstEstablishRank();
	}

	/* ******************************* */
	/* asterIdRank - Called at Start */
	/* ******************************* */
	void AstEstablishRank()	{
		/* ***************** */
		/* Asteroid Rankings */
		/* ***************** */
		// Give the asteroid a rank that we can analyze throughout
		// the script.
		if (tag == "ADS_Green") {AstRank = 1; astAddScore = ScoreCount.adsGreenScore; astHealth = ScoreCount.adsGreenHealth;}
		// Each tag test is a separate if, but a GameObject has only one tag, so at most one branch
		// runs. For example, an object tagged ADF_Red ends with rank 2, and its score and health
		// come from ScoreCount.adfRedScore and ScoreCount.adfRedHealth.
		if (tag == "ADF_Red")	{AstRank = 2; astAddScore = ScoreCount.adfRedScore; astHealth = ScoreCount.adfRedHealth;}
		if (tag == "AIS_Orange")	{AstRank = 3; astAddScore = ScoreCount.aisOrangeScore; astHealth = ScoreCount.aisOrangeHealth;}
		if (tag == "AIF_Orange")	{AstRank = 4; astAddScore = ScoreCount.aifOrangeScore; astHealth = ScoreCount.aifOrangeHealth;}
		if (tag == "ADF_Ice")	{AstRank = 5; astAddScore = ScoreCount.adfIceScore; astHealth = ScoreCount.adfIceHealth;}
		if (tag == "ADS_Ice")	{AstRank = 6; astAddScore = ScoreCount.adsIceScore; astHealth = ScoreCount.adsIceHealth;}
		if (tag == "ADS_Xenon")	{AstRank = 7; astAddScore = ScoreCount.adsXenonScore; astHealth = ScoreCount.adsXenonHealth;}
		// The uca ranks (101, 102, 107) are handled differently from ranks 1 to 7.
		// StruckByBasicLaser, StruckByShortRangeLaser and StruckByHomingLaser call the matching
		// UCA drop routine on every hit, not only on the killing one. RuleofDeath then calls it
		// once more when the object is destroyed.
		if (tag == "uca_comet")	{AstRank = 101; astAddScore = ScoreCount.ucaCometScore; astHealth = ScoreCount.ucaCometHealth;}
		if (tag == "uca_solar")	{AstRank = 102; astAddScore = ScoreCount.ucaSolarScore; astHealth = ScoreCount.ucaSolarHealth;}
		if (tag == "uca_life")	{AstRank = 107; astAddScore = ScoreCount.ucaLifeScore; astHealth = ScoreCount.ucaLifeHealth;}
	}

	/* ***************************** */
	/* Update - Called Every Frame */
	/* ***************************** */
	void Update() {
		// We need Constant updating
		astCollisionXpos = transform.position.x;
		astCollisionYpos = transform.position.y;
		astCollisionZpos = transform.position.z;

		// Only x and y take part; z is ignored. For example, an asteroid at (3, 4) and a player at
		// (0, 0) give sqrt(9 + 16) = 5, wherever each sits on z. The player coordinates are static
		// values read from PlayerControl, so only one player position is measured against.
		astCollisionPlayerDistance = Mathf.Sqrt(Mathf.Pow(astCollisionXpos-PlayerControl.playerXpos,2)+Mathf.Pow(astCollisionYpos-PlayerControl.playerYpos,2));
		// Recomputed every frame, so the nova damage uses the distance from the last Update before
		// the trigger fired, not the distance at the moment of contact.
		astCollisionPlayerDistanceInt = (int)astCollisionPlayerDistance;
	}

	/* ************************** */
	/* Determine Colliding Object */
	/* ************************** */
	void OnTriggerEnter(Collider other) {
		/* **************** */
		/* Basic Damage - Laser Collisions */
		/* **************** */
		// Basic Damage Specifics - SCORE DEPENDENT!
		// Asteroid Green - Regular Score
		// everything else, just damaging.

		// basic.
		if (other.transform.parent != null) {
			// Unity calls OnTriggerEnter once for each collider that enters this trigger. Laser
			// hits are recognised by the tag and instance name of the collider's parent, not by
			// the collider itself. The name carries the "(Clone)" suffix that Instantiate gives
			// copies, so only instantiated lasers match. Every name block below is an independent
			// if, but a parent has one name, so one call matches at most one of them.
			if (other.transform.parent.gameObject.tag == "basic") {
				if (other.transform.parent.gameObject.name == "basicLaserGreenLeft(Clone)") 
					StruckByBasicLaser(other);
			}
		}
		//basic P1
		if (other.transform.parent != null) {if (other.transform.parent.gameObject.tag == "basic") {
				// The player variants of the green laser follow the same pattern. All sixteen
				// left, right, mega-left and mega-right names in this group lead to
				// StruckByBasicLaser, which destroys the laser's parent object. Adding a new laser
				// prefab means adding its exact clone name here, or it passes through without
				// effect.
				if (other.transform.parent.gameObject.name == "basicLaserGreenLeftP2(Clone)") StruckByBasicLaser(other);
			}}
		//basic p2
		if (other.transform.parent != null) {if (other.transform.parent.gameObject.tag == "basic") {
				if (other.transform.parent.gameObject.name == "basicLaserGreenLeftP3(Clone)") StruckByBasicLaser(other);
			}}
		//basic p3
		if (other.transform.parent != null) {if (other.transform.parent.gameObject.tag == "basic") {
				if (other.transform.parent.gameObject.name == "basicLaserGreenLeftP4(Clone)") StruckByBasicLaser(other);
			}}
		//basicmega
		if (other.transform.parent != null) {if (other.transform.parent.gameObject.tag == "basic") {
				if (other.transform.parent.gameObject.name == "basicMegaLaserGreenLeftP1(Clone)") StruckByBasicLaser(other);
			}}
		//basicmega p1
		if (other.transform.parent != null) {if (other.transform.parent.gameObject.tag == "basic") {
				if (other.transform.parent.gameObject.name == "basicMegaLaserGreenLeftP2(Clone)") StruckByBasicLaser(other);
			}}
		//basicmega p2
		if (other.transform.parent != null) {if (other.transform.parent.gameObject.tag == "basic") {
				if (other.transform.parent.gameObject.name == "basicMegaLaserGreenLeftP3(Clone)") StruckByBasicLaser(other);
			}}
		//basicmega p3
		if (other.transform.parent != null) {if (other.transform.parent.gameObject.tag == "basic") {
				if (other.transform.parent.gameObject.name == "basicMegaLaserGreenLeftP4(Clone)") StruckByBasicLaser(other);
			}}
		//basicL
		if (other.transform.parent != null) {if (other.transform.parent.gameObject.tag == "basic") {
				if (other.transform.parent.gameObject.name == "basicLaserGreenRight(Clone)") StruckByBasicLaser(other);
			}}
		//basicL p1
		if (other.transform.parent != null) {if (other.transform.parent.gameObject.tag == "basic") {
				if (other.transform.parent.gameObject.name == "basicLaserGreenRightP2(Clone)") StruckByBasicLaser(other);
			}}
		//basicL p2
		if (other.transform.parent != null) {if (other.transform.parent.gameObject.tag == "basic") {
				if (other.transform.parent.gameObject.name == "basicLaserGreenRightP3(Clone)") StruckByBasicLaser(other);
			}}
		//basicL p3
		if (other.transform.parent != null) {if (other.transform.parent.gameObject.tag == "basic") {
				if (other.transform.parent.gameObject.name == "basicLaserGreenRightP4(Clone)") StruckByBasicLaser(other);
			}}
		//basicmegaL
		if (other.transform.parent != null) {if (other.transform.parent.gameObject.tag == "basic") {
				if (other.transform.parent.gameObject.name == "basicMegaLaserGreenRightP1(Clone)") StruckByBasicLaser(other);
			}}
		//basicmegaL p1
		if (other.transform.parent != null) {if (other.transform.parent.gameObject.tag == "basic") {
				if (other.transform.parent.gameObject.name == "basicMegaLaserGreenRightP2(Clone)") StruckByBasicLaser(other);
			}}
		//basicmegaL p2
		if (other.transform.parent != null) {if (other.transform.parent.gameObject.tag == "basic") {
				if (other.transform.parent.gameObject.name == "basicMegaLaserGreenRightP3(Clone)") StruckByBasicLaser(other);
			}}
		//basicmegaL p3
		if (other.transform.parent != null) {if (other.transform.parent.gameObject.tag == "basic") {
				if (other.transform.parent.gameObject.name == "basicMegaLaserGreenRightP4(Clone)") StruckByBasicLaser(other);
			}}
		

		/* ********************************* */
		/* Final Damage - Basic SRL verisons */
		/* ********************************* */
		// This makes the SRLs do final damage, as always
		if (other.transform.parent != null) {if (other.transform.parent.gameObject.tag == "basic") {
				// The eight short-range names, normal and mega for P1 to P4, lead to
				// StruckByShortRangeLaser instead. That handler applies the same one-point damage,
				// but does not destroy the laser object, and it spawns its own explosion on the
				// kill.
				if (other.transform.parent.gameObject.name == "basicLaserGreenShortRangeP1(Clone)") StruckByShortRangeLaser(other);
			}}
		if (other.transform.parent != null) {if (other.transform.parent.gameObject.tag == "basic") {
				if (other.transform.parent.gameObject.name == "basicLaserGreenShortRangeP2(Clone)") StruckByShortRangeLaser(other);
			}}
		if (other.transform.parent != null) {if (other.transform.parent.gameObject.tag == "basic") {
				if (other.transform.parent.gameObject.name == "basicLaserGreenShortRangeP3(Clone)") StruckByShortRangeLaser(other);
			}}
		if (other.transform.parent != null) {if (other.transform.parent.gameObject.tag == "basic") {
				if (other.transform.parent.gameObject.name == "basicLaserGreenShortRangeP4(Clone)") StruckByShortRangeLaser(other);
			}}
		if (other.transform.parent != null) {if (other.transform.parent.gameObject.tag == "basic") {
				if (other.transform.parent.gameObject.name == "basicMegaLaserGreenShortRangeP1(Clone)") StruckByShortRangeLaser(other);
			}}
		if (other.transform.parent != null) {if (other.transform.parent.gameObject.tag == "basic") {
				if (other.transform.parent.gameObject.name == "basicMegaLaserGreenShortRangeP2(Clone)") StruckByShortRangeLaser(other);
			}}
		if (other.transform.parent != null) {if (other.transform.parent.gameObject.tag == "basic") {
				if (other.transform.parent.gameObject.name == "basicMegaLaserGreenShortRangeP3(Clone)") StruckByShortRangeLaser(other);
			}}
		if (other.transform.parent != null) {if (other.transform.parent.gameObject.tag == "basic") {
				if (other.transform.parent.gameObject.name == "basicMegaLaserGreenShortRangeP4(Clone)") StruckByShortRangeLaser(other);
			}}


		/* *********************************** */
		/* Basic Damage - Conflict Laser Collisions */
		/* *********************************** */
		/* **************** */
		/* Basic Damage - Laser Collisions */
		/* **************** */
		// Basic Damage Specifics - SCORE DEPENDENT!
		// Asteroid Green - Regular Score
		// everything else, just damaging.

		// basic.
		if (other.transform.parent != null) {
			// The conflict laser set uses suffixes P1 to P9 and PX, ten names per shape. Left and
			// right shapes go to StruckByBasicLaser, which removes the laser on contact.
			if (other.transform.parent.gameObject.tag == "basic") {
				if (other.transform.parent.gameObject.name == "conflictBasicLaserLeftP1(Clone)") 
					StruckByBasicLaser(other);
			}
		}
		if (other.transform.parent != null) {
			if (other.transform.parent.gameObject.tag == "basic") {
				if (other.transform.parent.gameObject.name == "conflictBasicLaserLeftP2(Clone)") 
					StruckByBasicLaser(other);
			}
		}
		if (other.transform.parent != null) {
			if (other.transform.parent.gameObject.tag == "basic") {
				if (other.transform.parent.gameObject.name == "conflictBasicLaserLeftP3(Clone)") 
					StruckByBasicLaser(other);
			}
		}
		if (other.transform.parent != null) {
			if (other.transform.parent.gameObject.tag == "basic") {
				if (other.transform.parent.gameObject.name == "conflictBasicLaserLeftP4(Clone)") 
					StruckByBasicLaser(other);
			}
		}
		if (other.transform.parent != null) {
			if (other.transform.parent.gameObject.tag == "basic") {
				if (other.transform.parent.gameObject.name == "conflictBasicLaserLeftP5(Clone)") 
					StruckByBasicLaser(other);
			}
		}
		if (other.transform.parent != null) {
			if (other.transform.parent.gameObject.tag == "basic") {
				if (other.transform.parent.gameObject.name == "conflictBasicLaserLeftP6(Clone)") 
					StruckByBasicLaser(other);
			}
		}
		if (other.transform.parent != null) {
			if (other.transform.parent.gameObject.tag == "basic") {
				if (other.transform.parent.gameObject.name == "conflictBasicLaserLeftP7(Clone)") 
					StruckByBasicLaser(other);
			}
		}
		if (other.transform.parent != null) {
			if (other.transform.parent.gameObject.tag == "basic") {
				if (other.transform.parent.gameObject.name == "conflictBasicLaserLeftP8(Clone)") 
					StruckByBasicLaser(other);
			}
		}
		if (other.transform.parent != null) {
			if (other.transform.parent.gameObject.tag == "basic") {
				if (other.transform.parent.gameObject.name == "conflictBasicLaserLeftP9(Clone)") 
					StruckByBasicLaser(other);
			}
		}
		if (other.transform.parent != null) {
			if (other.transform.parent.gameObject.tag == "basic") {
				if (other.transform.parent.gameObject.name == "conflictBasicLaserLeftPX(Clone)") 
					StruckByBasicLaser(other);
			}
		}
		/* basic P1 */
		if (other.transform.parent != null) {
			if (other.transform.parent.gameObject.tag == "basic") {
				if (other.transform.parent.gameObject.name == "conflictBasicLaserRightP1(Clone)") 					StruckByBasicLaser(other);
			}
		}
		if (other.transform.parent != null) {
			if (other.transform.parent.gameObject.tag == "basic") {
				if (other.transform.parent.gameObject.name == "conflictBasicLaserRightP2(Clone)") 					StruckByBasicLaser(other);
			}
		}
		if (other.transform.parent != null) {
			if (other.transform.parent.gameObject.tag == "basic") {
				if (other.transform.parent.gameObject.name == "conflictBasicLaserRightP3(Clone)") 					StruckByBasicLaser(other);
			}
		}
		if (other.transform.parent != null) {
			if (other.transform.parent.gameObject.tag == "basic") {
				if (other.transform.parent.gameObject.name == "conflictBasicLaserRightP4(Clone)") 					StruckByBasicLaser(other);
			}
		}
		if (other.transform.parent != null) {
			if (other.transform.parent.gameObject.tag == "basic") {
				if (other.transform.parent.gameObject.name == "conflictBasicLaserRightP5(Clone)") 					StruckByBasicLaser(other);
			}
		}
		if (other.transform.parent != null) {
			if (other.transform.parent.gameObject.tag == "basic") {
				if (other.transform.parent.gameObject.name == "conflictBasicLaserRightP6(Clone)") 					StruckByBasicLaser(other);
			}
		}
		if (other.transform.parent != null) {
			if (other.transform.parent.gameObject.tag == "basic") {
				if (other.transform.parent.gameObject.name == "conflictBasicLaserRightP7(Clone)") 					StruckByBasicLaser(other);
			}
		}
		if (other.transform.parent != null) {
			if (other.transform.parent.gameObject.tag == "basic") {
				if (other.transform.parent.gameObject.name == "conflictBasicLaserRightP8(Clone)") 					StruckByBasicLaser(other);
			}
		}
		if (other.transform.parent != null) {
			if (other.transform.parent.gameObject.tag == "basic") {
				if (other.transform.parent.gameObject.name == "conflictBasicLaserRightP9(Clone)") 					StruckByBasicLaser(other);
			}
		}
		if (other.transform.parent != null) {
			if (other.transform.parent.gameObject.tag == "basic") {
				if (other.transform.parent.gameObject.name == "conflictBasicLaserRightPX(Clone)") 					StruckByBasicLaser(other);
			}
		}

		if (other.transform.parent != null) {
			if (other.transform.parent.gameObject.tag == "basic") {
				// Circle-shaped conflict lasers go to StruckByShortRangeLaser, so, unlike the left
				// and right shapes, this script does not remove them when they strike.
				if (other.transform.parent.gameObject.name == "conflictBasicLaserCircleP1(Clone)") 
					StruckByShortRangeLaser(other);
			}
		}
		if (other.transform.parent != null) {
			if (other.transform.parent.gameObject.tag == "basic") {
				if (other.transform.parent.gameObject.name == "conflictBasicLaserCircleP2(Clone)") 
					StruckByShortRangeLaser(other);
			}
		}
		if (other.transform.parent != null) {
			if (other.transform.parent.gameObject.tag == "basic") {
				if (other.transform.parent.gameObject.name == "conflictBasicLaserCircleP3(Clone)") 
					StruckByShortRangeLaser(other);
			}
		}
		if (other.transform.parent != null) {
			if (other.transform.parent.gameObject.tag == "basic") {
				if (other.transform.parent.gameObject.name == "conflictBasicLaserCircleP4(Clone)") 
					StruckByShortRangeLaser(other);
			}
		}
		if (other.transform.parent != null) {
			if (other.transform.parent.gameObject.tag == "basic") {
				if (other.transform.parent.gameObject.name == "conflictBasicLaserCircleP5(Clone)") 
					StruckByShortRangeLaser(other);
			}
		}
		if (other.transform.parent != null) {
			if (other.transform.parent.gameObject.tag == "basic") {
				if (other.transform.parent.gameObject.name == "conflictBasicLaserCircleP6(Clone)") 
					StruckByShortRangeLaser(other);
			}
		}
		if (other.transform.parent != null) {
			if (other.transform.parent.gameObject.tag == "basic") {
				if (other.transform.parent.gameObject.name == "conflictBasicLaserCircleP7(Clone)") 
					StruckByShortRangeLaser(other);
			}
		}
		if (other.transform.parent != null) {
			if (other.transform.parent.gameObject.tag == "basic") {
				if (other.transform.parent.gameObject.name == "conflictBasicLaserCircleP8(Clone)") 
					StruckByShortRangeLaser(other);
			}
		}
		if (other.transform.parent != null) {
			if (other.transform.parent.gameObject.tag == "basic") {
				if (other.transform.parent.gameObject.name == "conflictBasicLaserCircleP9(Clone)") 
					StruckByShortRangeLaser(other);
			}
		}
		if (other.transform.parent != null) {
			if (other.transform.parent.gameObject.tag == "basic") {
				if (other.transform.parent.gameObject.name == "conflictBasicLaserCirclePX(Clone)") 
					StruckByShortRangeLaser(other);
			}
		}

		if (other.transform.parent != null) {
			if (other.transform.parent.gameObject.tag == "basic") {
				// Mega conflict lasers mirror the plain conflict set: left and right mega shapes,
				// P1 to PX, take the basic path, and the mega circles further down take the
				// short-range path.
				if (other.transform.parent.gameObject.name == "conflictBasicMegaLaserLeftP1(Clone)") 
					StruckByBasicLaser(other);
			}
		}
		if (other.transform.parent != null) {
			if (other.transform.parent.gameObject.tag == "basic") {
				if (other.transform.parent.gameObject.name == "conflictBasicMegaLaserLeftP2(Clone)") 
					StruckByBasicLaser(other);
			}
		}
		if (other.transform.parent != null) {
			if (other.transform.parent.gameObject.tag == "basic") {
				if (other.transform.parent.gameObject.name == "conflictBasicMegaLaserLeftP3(Clone)") 
					StruckByBasicLaser(other);
			}
		}
		if (other.transform.parent != null) {
			if (other.transform.parent.gameObject.tag == "basic") {
				if (other.transform.parent.gameObject.name == "conflictBasicMegaLaserLeftP4(Clone)") 
					StruckByBasicLaser(other);
			}
		}
		if (other.transform.parent != null) {
			if (other.transform.parent.gameObject.tag == "basic") {
				if (other.transform.parent.gameObject.name == "conflictBasicMegaLaserLeftP5(Clone)") 
					StruckByBasicLaser(other);
			}
		}
		if (other.transform.parent != null) {
			if (other.transform.parent.gameObject.tag == "basic") {
				if (other.transform.parent.gameObject.name == "conflictBasicMegaLaserLeftP6(Clone)") 
					StruckByBasicLaser(other);
			}
		}
		if (other.transform.parent != null) {
			if (other.transform.parent.gameObject.tag == "basic") {
				if (other.transform.parent.gameObject.name == "conflictBasicMegaLaserLeftP7(Clone)") 
					StruckByBasicLaser(other);
			}
		}
		if (other.transform.parent != null) {
			if (other.transform.parent.gameObject.tag == "basic") {
				if (other.transform.parent.gameObject.name == "conflictBasicMegaLaserLeftP8(Clone)") 
					StruckByBasicLaser(other);
			}
		}
		if (other.transform.parent != null) {
			if (other.transform.parent.gameObject.tag == "basic") {
				if (other.transform.parent.gameObject.name == "conflictBasicMegaLaserLeftP9(Clone)") 
					StruckByBasicLaser(other);
			}
		}
		if (other.transform.parent != null) {
			if (other.transform.parent.gameObject.tag == "basic") {
				if (other.transform.parent.gameObject.name == "conflictBasicMegaLaserLeftPX(Clone)") 
					StruckByBasicLaser(other);
			}
		}
		/* basic P1 */
		if (other.transform.parent != null) {
			if (other.transform.parent.gameObject.tag == "basic") {
				if (other.transform.parent.gameObject.name == "conflictBasicMegaLaserRightP1(Clone)") 
					StruckByBasicLaser(other);
			}
		}
		if (other.transform.parent != null) {
			if (other.transform.parent.gameObject.tag == "basic") {
				if (other.transform.parent.gameObject.name == "conflictBasicMegaLaserRightP2(Clone)") 
					StruckByBasicLaser(other);
			}
		}
		if (other.transform.parent != null) {
			if (other.transform.parent.gameObject.tag == "basic") {
				if (other.transform.parent.gameObject.name == "conflictBasicMegaLaserRightP3(Clone)") 
					StruckByBasicLaser(other);
			}
		}
		if (other.transform.parent != null) {
			if (other.transform.parent.gameObject.tag == "basic") {
				if (other.transform.parent.gameObject.name == "conflictBasicMegaLaserRightP4(Clone)") 
					StruckByBasicLaser(other);
			}
		}
		if (other.transform.parent != null) {
			if (other.transform.parent.gameObject.tag == "basic") {
				if (other.transform.parent.gameObject.name == "conflictBasicMegaLaserRightP5(Clone)") 
					StruckByBasicLaser(other);
			}
		}
		if (other.transform.parent != null) {
			if (other.transform.parent.gameObject.tag == "basic") {
				if (other.transform.parent.gameObject.name == "conflictBasicMegaLaserRightP6(Clone)") 
					StruckByBasicLaser(other);
			}
		}
		if (other.transform.parent != null) {
			if (other.transform.parent.gameObject.tag == "basic") {
				if (other.transform.parent.gameObject.name == "conflictBasicMegaLaserRightP7(Clone)") 
					StruckByBasicLaser(other);
			}
		}
		if (other.transform.parent != null) {
			if (other.transform.parent.gameObject.tag == "basic") {
				if (other.transform.parent.gameObject.name == "conflictBasicMegaLaserRightP8(Clone)") 
					StruckByBasicLaser(other);
			}
		}
		if (other.transform.parent != null) {
			if (other.transform.parent.gameObject.tag == "basic") {
				if (other.transform.parent.gameObject.name == "conflictBasicMegaLaserRightP9(Clone)") 
					StruckByBasicLaser(other);
			}
		}
		if (other.transform.parent != null) {
			if (other.transform.parent.gameObject.tag == "basic") {
				if (other.transform.parent.gameObject.name == "conflictBasicMegaLaserRightPX(Clone)") 
					StruckByBasicLaser(other);
			}
		}

		if (other.transform.parent != null) {
			if (other.transform.parent.gameObject.tag == "basic") {
				// Last group of name checks. Any parent tagged basic whose name is not listed in
				// this method reaches none of the handlers and deals no damage.
				if (other.transform.parent.gameObject.name == "conflictBasicMegaLaserCircleP1(Clone)") 
					StruckByShortRangeLaser(other);
			}
		}
		if (other.transform.parent != null) {
			if (other.transform.parent.gameObject.tag == "basic") {
				if (other.transform.parent.gameObject.name == "conflictBasicMegaLaserCircleP2(Clone)") 
					StruckByShortRangeLaser(other);
			}
		}
		if (other.transform.parent != null) {
			if (other.transform.parent.gameObject.tag == "basic") {
				if (other.transform.parent.gameObject.name == "conflictBasicMegaLaserCircleP3(Clone)") 
					StruckByShortRangeLaser(other);
			}
		}
		if (other.transform.parent != null) {
			if (other.transform.parent.gameObject.tag == "basic") {
				if (other.transform.parent.gameObject.name == "conflictBasicMegaLaserCircleP4(Clone)") 
					StruckByShortRangeLaser(other);
			}
		}
		if (other.transform.parent != null) {
			if (other.transform.parent.gameObject.tag == "basic") {
				if (other.transform.parent.gameObject.name == "conflictBasicMegaLaserCircleP5(Clone)") 
					StruckByShortRangeLaser(other);
			}
		}
		if (other.transform.parent != null) {
			if (other.transform.parent.gameObject.tag == "basic") {
				if (other.transform.parent.gameObject.name == "conflictBasicMegaLaserCircleP6(Clone)") 
					StruckByShortRangeLaser(other);
			}
		}
		if (other.transform.parent != null) {
			if (other.transform.parent.gameObject.tag == "basic") {
				if (other.transform.parent.gameObject.name == "conflictBasicMegaLaserCircleP7(Clone)") 
					StruckByShortRangeLaser(other);
			}
		}
		if (other.transform.parent != null) {
			if (other.transform.parent.gameObject.tag == "basic") {
				if (other.transform.parent.gameObject.name == "conflictBasicMegaLaserCircleP8(Clone)") 
					StruckByShortRangeLaser(other);
			}
		}
		if (other.transform.parent != null) {
			if (other.transform.parent.gameObject.tag == "basic") {
				if (other.transform.parent.gameObject.name == "conflictBasicMegaLaserCircleP9(Clone)") 
					StruckByShortRangeLaser(other);
			}
		}
		if (other.transform.parent != null) {
			if (other.transform.parent.gameObject.tag == "basic") {
				if (other.transform.parent.gameObject.name == "conflictBasicMegaLaserCirclePX(Clone)") 
					StruckByShortRangeLaser(other);
			}
		}


		/* ********** */
		/* Acute - 3 */
		/* ******** */
		if (other.transform.parent != null) {if (other.transform.parent.gameObject.tag == "acute" && other.tag != "enemy") {
				// From here on, weapons are recognised by the parent's tag alone; colliders tagged
				// enemy are excluded. Acute refreshes the bonus multipliers but does not destroy
				// the projectile. The subtraction runs before the kill test, so any health up to 6
				// dies in one hit: 5 drops to 2, and 2 passes the <= 3 test. A health of 7 drops
				// to 4 and survives.
				saEstablishBonusMultipliers(other);
				if (astHealth > 3) {astHealth -= 3;}
				if (astHealth <= 3) {
					astHealth = 0;
					astScoreMultiplier = 1.25f;
					largeExplosionHot = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/largeExplosionHot", typeof(GameObject)), new Vector3(astCollisionXpos, astCollisionYpos, astCollisionZpos), Quaternion.identity) as GameObject;
					RuleofDeath();
				}
			}}

		/* ********** */
		/* Shard - 4 */
		/* ******** */
		if (other.transform.parent != null) {if (other.transform.parent.gameObject.tag == "shard" && other.tag != "enemy") {
				// Shard removes only the colliding child object, not its parent. It deals 4 with
				// the same subtract-then-test pattern, so health up to 8 dies in one hit, with a
				// frost explosion and a 1.5 score multiplier.
				Destroy(other.gameObject);
				if (astHealth > 4) {astHealth -= 4;}
				if (astHealth <= 4) {
					astHealth = 0;
					astScoreMultiplier = 1.5f;
					largeExplosionHot = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/largeExplosionFrost", typeof(GameObject)), new Vector3(astCollisionXpos, astCollisionYpos, astCollisionZpos), Quaternion.identity) as GameObject;
					RuleofDeath();
				}
			}}

		/* ********** */
		/* Flames - 4 */
		/* ******** */
		if (other.transform.parent != null) {if (other.transform.parent.gameObject.tag == "flames" && other.tag != "enemy") {
				// Flames neither destroys the projectile nor refreshes the bonus multipliers, so a
				// later score uses whatever multipliers an earlier hit left behind.
				if (astHealth > 4) {astHealth -= 4;}
				if (astHealth <= 4) {
					astHealth = 0;
					astScoreMultiplier = 1.5f;
					largeExplosionHot = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/largeExplosionHot", typeof(GameObject)), new Vector3(astCollisionXpos, astCollisionYpos, astCollisionZpos), Quaternion.identity) as GameObject;
					RuleofDeath();
				}
			}}

		/* ************ */
		/* Gamma - 1000 */
		/* ************ */
		if (other.transform.parent != null) {if (other.transform.parent.gameObject.tag == "gamma" && other.tag != "enemy") {
				// Because the subtraction happens before the <= 1000 test, any health up to 2000
				// ends at 0 on one gamma hit: 1500 becomes 500, which then passes the kill test.
				if (astHealth > 1000) {astHealth -= 1000;}
				if (astHealth <= 1000) {
					astHealth = 0;
					astScoreMultiplier = 3;
					largeExplosionHot = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/largeExplosionHot", typeof(GameObject)), new Vector3(astCollisionXpos, astCollisionYpos, astCollisionZpos), Quaternion.identity) as GameObject;
					RuleofDeath();
				}
			}}

		/* ********************* */
		/* GammaBlackHole - MAX */
		/* ******************* */
		if (other.transform.parent != null) {if (other.transform.parent.gameObject.tag == "blackHole") {
				// The black hole branch has no enemy exclusion and no damage arithmetic. Any
				// collider under a blackHole parent kills the asteroid outright, with a multiplier
				// of 5.
				astHealth = 0;
				astScoreMultiplier = 5;
				largeExplosionHot = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/largeExplosionHot", typeof(GameObject)), new Vector3(astCollisionXpos, astCollisionYpos, astCollisionZpos), Quaternion.identity) as GameObject;
				RuleofDeath();
			}}

		/* ************ */
		/* Xenon One-2 */
		/* ********** */
		if (other.transform.parent != null) {if (other.transform.parent.gameObject.tag == "xenonOne" && other.tag != "enemy") {
				// The child collider's player tag picks which player's secondary prefab fans out
				// from the asteroid. A child tagged with anything outside these ten player tags
				// still damages the asteroid but spawns no secondaries. The secondaries are
				// created before the damage test, so they appear even when this hit does not kill.
				if (other.tag == "playerOne") {CreateSecondaryProjectiles(1);}
				if (other.tag == "playerTwo") {CreateSecondaryProjectiles(2);}
				if (other.tag == "playerThr") {CreateSecondaryProjectiles(3);}
				if (other.tag == "playerFor") {CreateSecondaryProjectiles(4);}
				if (other.tag == "playerFiv") {CreateSecondaryProjectiles(5);}
				if (other.tag == "playerSix") {CreateSecondaryProjectiles(6);}
				if (other.tag == "playerSev") {CreateSecondaryProjectiles(7);}
				if (other.tag == "playerEig") {CreateSecondaryProjectiles(8);}
				if (other.tag == "playerNin") {CreateSecondaryProjectiles(9);}
				if (other.tag == "playerTen") {CreateSecondaryProjectiles(10);}
				Destroy(other.gameObject);
				if (astHealth > 2) {astHealth -= 2;}
				if (astHealth <= 2) {
					astHealth = 0;
					astScoreMultiplier = 2;
					largeExplosionHot = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/largeExplosionHot", typeof(GameObject)), new Vector3(astCollisionXpos, astCollisionYpos, astCollisionZpos), Quaternion.identity) as GameObject;
					RuleofDeath();
				}
			}}

		/* ************ */
		/* Xenon Two-One */
		/* ********** */
		if (other.transform.parent != null) {if (other.transform.parent.gameObject.tag == "xenonTwo" && other.tag != "enemy") {
				// A single point of damage, but the second test also fires at 1, so a health of 2
				// becomes 1 and is then killed in the same hit.
				Destroy(other.gameObject);
				if (astHealth > 1) {astHealth--;}
				if (astHealth <= 1) {
					astHealth = 0;
					astScoreMultiplier = 1.5f;
					largeExplosionHot = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/largeExplosionHot", typeof(GameObject)), new Vector3(astCollisionXpos, astCollisionYpos, astCollisionZpos), Quaternion.identity) as GameObject;
					RuleofDeath();
				}
			}}

		/* ************ */
		/* Homing - 3 */
		/* ************ */
		if (other.transform.parent != null) {if (other.transform.parent.gameObject.tag == "homing" && other.tag != "enemy") {
				// Homing destroys its colliding child and deals 3 with the same pattern, so any
				// health up to 6 dies on one hit.
				Destroy(other.gameObject);
				if (astHealth > 3) {astHealth -= 3;}
				if (astHealth <= 3) {
					astHealth = 0;
					astScoreMultiplier = 1.75f;
					largeExplosionHot = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/largeExplosionHot", typeof(GameObject)), new Vector3(astCollisionXpos, astCollisionYpos, astCollisionZpos), Quaternion.identity) as GameObject;
					RuleofDeath();
				}
			}}

		/* ************ */
		/* Hydro One-3 */
		/* ********** */
		if (other.transform.parent != null) {if (other.transform.parent.gameObject.tag == "hydroOne" && other.tag != "enemy") {
				// Hydro One behaves like Xenon Two: one point off, kill at 1 or below, but with a
				// 1.75 score multiplier.
				Destroy(other.gameObject);
				if (astHealth > 1) {astHealth--;}
				if (astHealth <= 1) {
					astHealth = 0;
					astScoreMultiplier = 1.75f;
					largeExplosionHot = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/largeExplosionHot", typeof(GameObject)), new Vector3(astCollisionXpos, astCollisionYpos, astCollisionZpos), Quaternion.identity) as GameObject;
					RuleofDeath();
				}
			}}
		if (other.transform.parent != null) {if (other.transform.parent.gameObject.tag == "hydroTwo") {
			}}
		if (other.transform.parent != null) {if (other.transform.parent.gameObject.tag == "hydroThr") {
				// Frost explosion drawn 0.35 units below the asteroid's cached position. This
				// branch has no enemy exclusion and deals no damage by itself.
				largeExplosionHot = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/largeExplosionFrost", typeof(GameObject)), new Vector3(astCollisionXpos, astCollisionYpos - 0.35f, astCollisionZpos), Quaternion.identity) as GameObject;
				// Spawns a homing laser at player one's position, read from ScoreCount's static
				// player-one coordinates and offset 0.35 on x, whichever player fired the hydroThr
				// projectile.
				GameObject homingEffect =
					Instantiate(Resources.Load("Prefabs/2D/Weaponry/homingLaserPlayerOne", typeof(GameObject)), new Vector3(ScoreCount.PlayerOneXpos + 0.35f, 
					                                                                                           										  ScoreCount.PlayerOneYpos, 
					                                                                                           									  	  ScoreCount.PlayerOneZpos), 
					            Quaternion.identity) as GameObject;
				// Parenting the homing laser to the asteroid puts it in the asteroid's
				// GetComponentsInChildren results. It is also removed together with the asteroid
				// when RuleofDeath destroys it.
				homingEffect.transform.parent = transform;

				// Find homing effect.
				Transform[] componentListHomingThree;
				// The returned array includes the asteroid's own transform as well as every
				// descendant. Each descendant tagged hydroFor is passed by index to
				// StruckByHomingLaser. That method fetches the same array again, so the index only
				// stays valid while the hierarchy is unchanged between the two calls.
				componentListHomingThree = GetComponentsInChildren<Transform>();
				for (int x = 0; x < componentListHomingThree.Length; x++) {
					if (componentListHomingThree[x].gameObject.tag == "hydroFor") {StruckByHomingLaser(x);}
				}

			}}

		/* ************ */
		/* Hydro Four - 70 */
		/* ********** */
		if (other.transform.parent != null) {if (other.transform.parent.gameObject.tag == "hydroFor") {
				// When a hydroFor object enters, the asteroid deals 70 damage for each hydroFor
				// descendant it currently carries, and stops at the first kill so RuleofDeath runs
				// once. For example, with two such children and health 200, the first takes it to
				// 130 and the second to 60, which passes the <= 70 test and kills.
				Transform[] componentListHomingThree;
				componentListHomingThree = GetComponentsInChildren<Transform>();
				for (int x = 0; x < componentListHomingThree.Length; x++) {
					if (componentListHomingThree[x].gameObject.tag == "hydroFor") {
						if (astHealth > 70) {astHealth -= 70;}
						if (astHealth <= 70) {
							astHealth = 0;
							astScoreMultiplier = 1.75f;
							largeExplosionHot = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/largeExplosionHot", typeof(GameObject)), new Vector3(astCollisionXpos, astCollisionYpos, astCollisionZpos), Quaternion.identity) as GameObject;
							RuleofDeath();
							break;
						}
					}
				}

	}}
		/* **************** */
		/* HomingFive - 70 */
		/* ************** */
		if (other.transform.parent != null) {if (other.transform.parent.gameObject.tag == "homingFiv" && other.tag != "enemy") {
				// Flat 70 damage, with no projectile removal and no multiplier refresh. Any health
				// up to 140 dies in one hit.
				if (astHealth > 70) {astHealth -= 70;}
				if (astHealth <= 70) {
					astHealth = 0;
					astScoreMultiplier = 1.75f;
					largeExplosionHot = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/largeExplosionHot", typeof(GameObject)), new Vector3(astCollisionXpos, astCollisionYpos, astCollisionZpos), Quaternion.identity) as GameObject;
					RuleofDeath();
				}
			}}

		/* ************ */
		/* Micro Nova - 20 - distance */
		/* ********** */
		if (other.transform.parent != null) {if (other.transform.parent.gameObject.tag == "micronova" && other.tag != "enemy") {
				// Damage falls off linearly over 20 units in integer arithmetic: (20 − distance) ×
				// 100 / 20, never below 0. At distance 5 that is 15 × 100 / 20 = 75, and at 20 or
				// more it is 0. Health can go negative before the next test clamps it to 0. For
				// example, health 60 at distance 5 becomes −15 and is killed, while health 80 is
				// left at 5.
				if (astHealth > 1) {astHealth -= Mathf.Max(0, (20-astCollisionPlayerDistanceInt) * 100 / 20);}
				if (astHealth <= 1) {
					astHealth = 0;
					astScoreMultiplier = 1.75f;
					largeExplosionHot = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/largeExplosionHot", typeof(GameObject)), new Vector3(astCollisionXpos, astCollisionYpos, astCollisionZpos), Quaternion.identity) as GameObject;
					RuleofDeath();
				}
			}}

		/* ************ */
		/* Hyper Nova - 200 - distance */
		/* ********** */
		if (other.transform.parent != null) {if (other.transform.parent.gameObject.tag == "hyperNova" && other.tag != "enemy") {
				// Same fall-off with a 200 scale: at distance 10, (20 − 10) × 200 / 20 = 100
				// damage. Health 1 or less skips the subtraction but is still killed by the
				// following test.
				if (astHealth > 1) {astHealth -= Mathf.Max(0, (20-astCollisionPlayerDistanceInt) * 200 / 20);}
				if (astHealth <= 1) {
					astHealth = 0;
					astScoreMultiplier = 3.5f;
					largeExplosionHot = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/largeExplosionHot", typeof(GameObject)), new Vector3(astCollisionXpos, astCollisionYpos, astCollisionZpos), Quaternion.identity) as GameObject;
					RuleofDeath();
				}
			}}

		/* ************ */
		/* Hyper Glow - 30 */
		/* ********** */
		if (other.transform.parent != null) {if (other.transform.parent.gameObject.tag == "hyperGlow" && other.tag != "enemy") {
				// Flat 30 damage with the subtract-then-test pattern, so any health up to 60 dies
				// in one hit.
				if (astHealth > 30) {astHealth -= 30;}
				if (astHealth <= 30) {
					astHealth = 0;
					astScoreMultiplier = 2.75f;
					largeExplosionHot = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/largeExplosionHot", typeof(GameObject)), new Vector3(astCollisionXpos, astCollisionYpos, astCollisionZpos), Quaternion.identity) as GameObject;
					RuleofDeath();
				}
			}}

		/* ************ */
		/* Kamikaze Nova - 500 - distance */
		/* ********** */
		if (other.transform.parent != null) {if (other.transform.parent.gameObject.tag == "kamikNova" && other.tag != "enemy") {
				// The strongest fall-off: 500 at distance 0, 250 at distance 10, and 25 at
				// distance 19. The kill awards a score multiplier of 5.
				if (astHealth > 1) {astHealth -= Mathf.Max(0, (20-astCollisionPlayerDistanceInt) * 500 / 20);}
				if (astHealth <= 1) {
					astHealth = 0;
					astScoreMultiplier = 5;
					largeExplosionHot = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/largeExplosionHot", typeof(GameObject)), new Vector3(astCollisionXpos, astCollisionYpos, astCollisionZpos), Quaternion.identity) as GameObject;
					RuleofDeath();
				}
			}}

		/* ************ */
		/* Kamik glow - 75 */
		/* ********** */
		if (other.transform.parent != null) {if (other.transform.parent.gameObject.tag == "kamikGlow" && other.tag != "enemy") {
				// Flat 75 damage, killing anything up to 150 health in one hit.
				if (astHealth > 75) {astHealth -= 75;}
				if (astHealth <= 75) {
					astHealth = 0;
					astScoreMultiplier = 3.5f;
					largeExplosionHot = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/largeExplosionHot", typeof(GameObject)), new Vector3(astCollisionXpos, astCollisionYpos, astCollisionZpos), Quaternion.identity) as GameObject;
					RuleofDeath();
				}
			}}

		/* ************ */
		/* Bursts - 4 */
		/* ********** */
		if (other.transform.parent != null) {if (other.transform.parent.gameObject.tag == "bursts" && other.tag != "enemy") {
				// Bursts match flames: 4 damage, no projectile removal, and a 1.5 multiplier on
				// the kill.
				if (astHealth > 4) {astHealth -= 4;}
				if (astHealth <= 4) {
					astHealth = 0;
					astScoreMultiplier = 1.5f;
					largeExplosionHot = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/largeExplosionHot", typeof(GameObject)), new Vector3(astCollisionXpos, astCollisionYpos, astCollisionZpos), Quaternion.identity) as GameObject;
					RuleofDeath();
				}
			}}

		// Scoring runs after every damage branch above, and only when this very trigger call left
		// health at 0 or below. The collider itself, not its parent, must carry a player tag; only
		// players one to four are paid here. RuleofDeath's Destroy takes effect after the frame,
		// so this code still runs on the dying object. An asteroid that started at 0 health pays
		// out on any contact with a player-tagged collider.
		if (other.tag == "playerOne") {if (astHealth <= 0) {saEstablishBonusMultipliers(other); AddScore(1); }}
		if (other.tag == "playerTwo") {if (astHealth <= 0) {saEstablishBonusMultipliers(other); AddScore(2); }}
		if (other.tag == "playerThr") {if (astHealth <= 0) {saEstablishBonusMultipliers(other); AddScore(3); }}
		if (other.tag == "playerFor") {if (astHealth <= 0) {saEstablishBonusMultipliers(other); AddScore(4); }}
	}

	/* ******************************* */
	/* saEstablishBonusMultipliers */
	/* ***************************** */
	void saEstablishBonusMultipliers(Collider other) {
		// Marker objects describing the firing player's state are looked for among every transform
		// under the projectile's parent, including the parent itself. The parent must exist,
		// because it is dereferenced without a check.
		Transform[] componentDLT; // powerup laser - dark energy
		componentDLT = other.transform.parent.GetComponentsInChildren<Transform>();
		if (other.transform.parent.gameObject.tag != "hyperGlow" 
		    || other.transform.parent.gameObject.tag != "hydroThr" 
		    || other.transform.parent.gameObject.tag != "hydroFor" 
		    || other.transform.parent.gameObject.tag != "homingFiv" 
		    || other.transform.parent.gameObject.name != "homingTargetEnterPlayerOne(Clone)") {
			// Each marker tag overwrites one multiplier, and later entries in hierarchy order win.
			// If both playerDarkEnergy and playerNormalEnergy are present, the one found last
			// decides between 5 and 1. When no marker of a kind is present, that multiplier keeps
			// its previous value, which starts at 1.
			for (int x = 0; x < componentDLT.Length; x++) {
				if (componentDLT[x].gameObject.tag == "playerDarkEnergy") {
					astPlayerDarkEnergyMultiplier = 5;}
				if (componentDLT[x].gameObject.tag == "playerNormalEnergy") {
					astPlayerDarkEnergyMultiplier = 1;}
				if (componentDLT[x].gameObject.tag == "playerNormalHealth") {
					astPlayerHealthMultiplier = 1;}
				if (componentDLT[x].gameObject.tag == "playerLowHealth") {
					astPlayerHealthMultiplier = 2.5f;}
				if (componentDLT[x].gameObject.tag == "playerVLowHealth") {
					astPlayerHealthMultiplier = 5;}
				if (componentDLT[x].gameObject.tag == "playerSmall") {
					astMegaPlayerMultiplier = 1;}
				if (componentDLT[x].gameObject.tag == "playerMega") {
					astMegaPlayerMultiplier = 1.25f;}
				if (componentDLT[x].gameObject.tag == "playerCylo") {
					astMegaPlayerMultiplier = 2.5f;}
			}
		}


		// important: this is the hyperglow and hydro
		// hydro creates the glow!
		if (other.transform.parent.gameObject.tag == "hyperGlow") {
			for (int x = 0; x < componentDLT.Length; x++) {
				if (componentDLT[x].gameObject.tag == "playerDarkEnergy") {
					astPlayerDarkEnergyMultiplier = 5;}
				if (componentDLT[x].gameObject.tag == "playerNormalEnergy") {
					astPlayerDarkEnergyMultiplier = 1;}
				if (componentDLT[x].gameObject.tag == "playerNormalHealth") {
					astPlayerHealthMultiplier = 1;}
				if (componentDLT[x].gameObject.tag == "playerLowHealth") {
					astPlayerHealthMultiplier = 2.5f;}
				if (componentDLT[x].gameObject.tag == "playerVLowHealth") {
					astPlayerHealthMultiplier = 5;}
				if (componentDLT[x].gameObject.tag == "playerSmall") {
					astMegaPlayerMultiplier = 1;}
				if (componentDLT[x].gameObject.tag == "playerMega") {
					astMegaPlayerMultiplier = 1.25f;}
				if (componentDLT[x].gameObject.tag == "playerCylo") {
					astMegaPlayerMultiplier = 2.5f;}
			}
		}
	}

	/* ********************** */
	/* StruckByBasicLaser - 1 */
	/* ******************** */
	void StruckByBasicLaser(Collider other) {
		// Multipliers are read first, while the laser hierarchy is still intact. Destroy is
		// applied at the end of the frame, so the rest of this method still runs. Removing the
		// parent takes the colliding child with it.
		saEstablishBonusMultipliers(other);
		Destroy(other.transform.parent.gameObject);

		// now we have to make LOTS of drops.
		if (AstRank == 3) {
			// AIS_Orange
			int dropNumber = Random.Range(0, 64);
			// Orange drops are rolled on every basic hit, before damage is applied. Range(0, 64)
			// yields 0 to 63: the 15 values 1–15 give health, the 16 values 20–35 give energy, and
			// 59 or 60 give a life. Any other value gives nothing.
			if (dropNumber >= 1 && dropNumber <= 15) {MakeDrop(1);} // health
			if (dropNumber >= 20 && dropNumber <= 35) {MakeDrop(2);} // energy
			if (dropNumber == 60 || dropNumber == 59) {MakeDrop(4);} // lives
		}
		// Range(0, 256) yields 0 to 255. Values from 1 to 100 in the listed bands drop weapon
		// items 12 to 15, and the single value 42 drops item 16. Most rolls above 100 drop
		// nothing.
		if (AstRank == 4) {
			// AIF_Orange
			int dropNumber = Random.Range(0, 256);
			
			if (dropNumber >= 1 && dropNumber <= 20) {MakeDrop(12);}
			if (dropNumber >= 20 && dropNumber <= 40) {MakeDrop(13);}
			if (dropNumber >= 50 && dropNumber <= 70) {MakeDrop(14);}
			if (dropNumber >= 80 && dropNumber <= 100) {MakeDrop(15);}
			if (dropNumber == 42) {MakeDrop(16);}
		}	
		// The uca ranks spawn an explosion effect plus a full drop roll on every laser hit, before
		// the damage step and independent of whether the hit kills.
		if (AstRank == 101) {
			UCACometDrops();
		}
		if (AstRank == 102) {
			UCASolarDrops();
		}
		if (AstRank == 107) {
			UCALifeDrops();
		}
		
		// Damage Scaling
		if (astHealth > 1) {astHealth--;}
		// The test after the decrement is an exact match on 1. Health 3 goes to 2 and survives;
		// health 2 goes to 1 and is killed in the same call. Health 1 skips the decrement and is
		// killed. Health 0 or below matches neither test, so nothing further happens. No explosion
		// is spawned here; the only one comes from RuleofDeath's rank branch.
		if (astHealth == 1) {
			astHealth = 0;
			astScoreMultiplier = 1;
			RuleofDeath();
		}
	}

	/* ************************** */
	/* StruckByShortRangeLaser -2 */
	/* ************************ */
	void StruckByShortRangeLaser(Collider other) {
		// Same multiplier refresh as the basic path, but the projectile is left in place, so this
		// handler never destroys anything but, on a kill, the asteroid itself.
		saEstablishBonusMultipliers(other);

		// now we have to make LOTS of drops.
		if (AstRank == 3) {
			// AIS_Orange
			int dropNumber = Random.Range(0, 64);
			if (dropNumber >= 1 && dropNumber <= 15) {MakeDrop(1);} // health
			if (dropNumber >= 20 && dropNumber <= 35) {MakeDrop(2);} // energy
			if (dropNumber == 60 || dropNumber == 59) {MakeDrop(4);} // lives
		}
		if (AstRank == 4) {
			// AIF_Orange
			int dropNumber = Random.Range(0, 256);
			
			if (dropNumber >= 1 && dropNumber <= 20) {MakeDrop(12);}
			if (dropNumber >= 20 && dropNumber <= 40) {MakeDrop(13);}
			if (dropNumber >= 50 && dropNumber <= 70) {MakeDrop(14);}
			if (dropNumber >= 80 && dropNumber <= 100) {MakeDrop(15);}
			if (dropNumber == 42) {MakeDrop(16);}
		}			
		if (AstRank == 101) {
			UCACometDrops();
		}
		if (AstRank == 102) {
			UCASolarDrops();
		}
		if (AstRank == 107) {
			UCALifeDrops();
		}

		// Damage Scaling
		if (astHealth > 1) {astHealth--;}
		// This path spawns its own hot explosion before RuleofDeath. For ranks 1 to 7, RuleofDeath
		// then spawns a second explosion effect at the same position.
		if (astHealth == 1) {
			astHealth = 0;
			astScoreMultiplier = 1;
			largeExplosionHot = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/largeExplosionHot", typeof(GameObject)), new Vector3(astCollisionXpos, astCollisionYpos, astCollisionZpos), Quaternion.identity) as GameObject;
			RuleofDeath();
		}
	}

	/* ********************************* */
	/* CreateSecondaryProjectiles - X2 */
	/* ******************************* */
	// this creates new homing xenon.
	void CreateSecondaryProjectiles(int plNum) {
		// I will use player1 as template, and just alter for the rest.
		if (plNum == 1)	{
			// Four copies of the player's secondary prefab are spawned at the asteroid, rotated
			// 45, 135, 225 and 315 degrees about z, one toward each diagonal. Each player number
			// loads its own prefab; the other nine branches differ only in the resource path.
			playerXenonSecondary = Instantiate(Resources.Load("Prefabs/2D/Weaponry/xenonSecondaryPlayerOne", typeof(GameObject)), new Vector3(astCollisionXpos,astCollisionYpos,astCollisionZpos), Quaternion.Euler(0,0,45)) as GameObject;
			playerXenonSecondary = Instantiate(Resources.Load("Prefabs/2D/Weaponry/xenonSecondaryPlayerOne", typeof(GameObject)), new Vector3(astCollisionXpos,astCollisionYpos,astCollisionZpos), Quaternion.Euler(0,0,135)) as GameObject;
			playerXenonSecondary = Instantiate(Resources.Load("Prefabs/2D/Weaponry/xenonSecondaryPlayerOne", typeof(GameObject)), new Vector3(astCollisionXpos,astCollisionYpos,astCollisionZpos), Quaternion.Euler(0,0,225)) as GameObject;
			playerXenonSecondary = Instantiate(Resources.Load("Prefabs/2D/Weaponry/xenonSecondaryPlayerOne", typeof(GameObject)), new Vector3(astCollisionXpos,astCollisionYpos,astCollisionZpos), Quaternion.Euler(0,0,315)) as GameObject;
		}
		if (plNum == 2)	{
			playerXenonSecondary = Instantiate(Resources.Load("Prefabs/2D/Weaponry/xenonSecondaryPlayerTwo", typeof(GameObject)), new Vector3(astCollisionXpos,astCollisionYpos,astCollisionZpos), Quaternion.Euler(0,0,45)) as GameObject;
			playerXenonSecondary = Instantiate(Resources.Load("Prefabs/2D/Weaponry/xenonSecondaryPlayerTwo", typeof(GameObject)), new Vector3(astCollisionXpos,astCollisionYpos,astCollisionZpos), Quaternion.Euler(0,0,135)) as GameObject;
			playerXenonSecondary = Instantiate(Resources.Load("Prefabs/2D/Weaponry/xenonSecondaryPlayerTwo", typeof(GameObject)), new Vector3(astCollisionXpos,astCollisionYpos,astCollisionZpos), Quaternion.Euler(0,0,225)) as GameObject;
			playerXenonSecondary = Instantiate(Resources.Load("Prefabs/2D/Weaponry/xenonSecondaryPlayerTwo", typeof(GameObject)), new Vector3(astCollisionXpos,astCollisionYpos,astCollisionZpos), Quaternion.Euler(0,0,315)) as GameObject;
		}
		if (plNum == 3)	{
			playerXenonSecondary = Instantiate(Resources.Load("Prefabs/2D/Weaponry/xenonSecondaryPlayerThr", typeof(GameObject)), new Vector3(astCollisionXpos,astCollisionYpos,astCollisionZpos), Quaternion.Euler(0,0,45)) as GameObject;
			playerXenonSecondary = Instantiate(Resources.Load("Prefabs/2D/Weaponry/xenonSecondaryPlayerThr", typeof(GameObject)), new Vector3(astCollisionXpos,astCollisionYpos,astCollisionZpos), Quaternion.Euler(0,0,135)) as GameObject;
			playerXenonSecondary = Instantiate(Resources.Load("Prefabs/2D/Weaponry/xenonSecondaryPlayerThr", typeof(GameObject)), new Vector3(astCollisionXpos,astCollisionYpos,astCollisionZpos), Quaternion.Euler(0,0,225)) as GameObject;
			playerXenonSecondary = Instantiate(Resources.Load("Prefabs/2D/Weaponry/xenonSecondaryPlayerThr", typeof(GameObject)), new Vector3(astCollisionXpos,astCollisionYpos,astCollisionZpos), Quaternion.Euler(0,0,315)) as GameObject;
		}
		if (plNum == 4)	{
			playerXenonSecondary = Instantiate(Resources.Load("Prefabs/2D/Weaponry/xenonSecondaryPlayerFor", typeof(GameObject)), new Vector3(astCollisionXpos,astCollisionYpos,astCollisionZpos), Quaternion.Euler(0,0,45)) as GameObject;
			playerXenonSecondary = Instantiate(Resources.Load("Prefabs/2D/Weaponry/xenonSecondaryPlayerFor", typeof(GameObject)), new Vector3(astCollisionXpos,astCollisionYpos,astCollisionZpos), Quaternion.Euler(0,0,135)) as GameObject;
			playerXenonSecondary = Instantiate(Resources.Load("Prefabs/2D/Weaponry/xenonSecondaryPlayerFor", typeof(GameObject)), new Vector3(astCollisionXpos,astCollisionYpos,astCollisionZpos), Quaternion.Euler(0,0,225)) as GameObject;
			playerXenonSecondary = Instantiate(Resources.Load("Prefabs/2D/Weaponry/xenonSecondaryPlayerFor", typeof(GameObject)), new Vector3(astCollisionXpos,astCollisionYpos,astCollisionZpos), Quaternion.Euler(0,0,315)) as GameObject;
		}
		if (plNum == 5)	{
			playerXenonSecondary = Instantiate(Resources.Load("Prefabs/2D/Weaponry/xenonSecondaryPlayerFiv", typeof(GameObject)), new Vector3(astCollisionXpos,astCollisionYpos,astCollisionZpos), Quaternion.Euler(0,0,45)) as GameObject;
			playerXenonSecondary = Instantiate(Resources.Load("Prefabs/2D/Weaponry/xenonSecondaryPlayerFiv", typeof(GameObject)), new Vector3(astCollisionXpos,astCollisionYpos,astCollisionZpos), Quaternion.Euler(0,0,135)) as GameObject;
			playerXenonSecondary = Instantiate(Resources.Load("Prefabs/2D/Weaponry/xenonSecondaryPlayerFiv", typeof(GameObject)), new Vector3(astCollisionXpos,astCollisionYpos,astCollisionZpos), Quaternion.Euler(0,0,225)) as GameObject;
			playerXenonSecondary = Instantiate(Resources.Load("Prefabs/2D/Weaponry/xenonSecondaryPlayerFiv", typeof(GameObject)), new Vector3(astCollisionXpos,astCollisionYpos,astCollisionZpos), Quaternion.Euler(0,0,315)) as GameObject;
		}
		if (plNum == 6)	{
			playerXenonSecondary = Instantiate(Resources.Load("Prefabs/2D/Weaponry/xenonSecondaryPlayerSix", typeof(GameObject)), new Vector3(astCollisionXpos,astCollisionYpos,astCollisionZpos), Quaternion.Euler(0,0,45)) as GameObject;
			playerXenonSecondary = Instantiate(Resources.Load("Prefabs/2D/Weaponry/xenonSecondaryPlayerSix", typeof(GameObject)), new Vector3(astCollisionXpos,astCollisionYpos,astCollisionZpos), Quaternion.Euler(0,0,135)) as GameObject;
			playerXenonSecondary = Instantiate(Resources.Load("Prefabs/2D/Weaponry/xenonSecondaryPlayerSix", typeof(GameObject)), new Vector3(astCollisionXpos,astCollisionYpos,astCollisionZpos), Quaternion.Euler(0,0,225)) as GameObject;
			playerXenonSecondary = Instantiate(Resources.Load("Prefabs/2D/Weaponry/xenonSecondaryPlayerSix", typeof(GameObject)), new Vector3(astCollisionXpos,astCollisionYpos,astCollisionZpos), Quaternion.Euler(0,0,315)) as GameObject;
		}
		if (plNum == 7)	{
			playerXenonSecondary = Instantiate(Resources.Load("Prefabs/2D/Weaponry/xenonSecondaryPlayerSev", typeof(GameObject)), new Vector3(astCollisionXpos,astCollisionYpos,astCollisionZpos), Quaternion.Euler(0,0,45)) as GameObject;
			playerXenonSecondary = Instantiate(Resources.Load("Prefabs/2D/Weaponry/xenonSecondaryPlayerSev", typeof(GameObject)), new Vector3(astCollisionXpos,astCollisionYpos,astCollisionZpos), Quaternion.Euler(0,0,135)) as GameObject;
			playerXenonSecondary = Instantiate(Resources.Load("Prefabs/2D/Weaponry/xenonSecondaryPlayerSev", typeof(GameObject)), new Vector3(astCollisionXpos,astCollisionYpos,astCollisionZpos), Quaternion.Euler(0,0,225)) as GameObject;
			playerXenonSecondary = Instantiate(Resources.Load("Prefabs/2D/Weaponry/xenonSecondaryPlayerSev", typeof(GameObject)), new Vector3(astCollisionXpos,astCollisionYpos,astCollisionZpos), Quaternion.Euler(0,0,315)) as GameObject;
		}
		if (plNum == 8)	{
			playerXenonSecondary = Instantiate(Resources.Load("Prefabs/2D/Weaponry/xenonSecondaryPlayerEig", typeof(GameObject)), new Vector3(astCollisionXpos,astCollisionYpos,astCollisionZpos), Quaternion.Euler(0,0,45)) as GameObject;
			playerXenonSecondary = Instantiate(Resources.Load("Prefabs/2D/Weaponry/xenonSecondaryPlayerEig", typeof(GameObject)), new Vector3(astCollisionXpos,astCollisionYpos,astCollisionZpos), Quaternion.Euler(0,0,135)) as GameObject;
			playerXenonSecondary = Instantiate(Resources.Load("Prefabs/2D/Weaponry/xenonSecondaryPlayerEig", typeof(GameObject)), new Vector3(astCollisionXpos,astCollisionYpos,astCollisionZpos), Quaternion.Euler(0,0,225)) as GameObject;
			playerXenonSecondary = Instantiate(Resources.Load("Prefabs/2D/Weaponry/xenonSecondaryPlayerEig", typeof(GameObject)), new Vector3(astCollisionXpos,astCollisionYpos,astCollisionZpos), Quaternion.Euler(0,0,315)) as GameObject;
		}
		if (plNum == 9)	{
			playerXenonSecondary = Instantiate(Resources.Load("Prefabs/2D/Weaponry/xenonSecondaryPlayerNin", typeof(GameObject)), new Vector3(astCollisionXpos,astCollisionYpos,astCollisionZpos), Quaternion.Euler(0,0,45)) as GameObject;
			playerXenonSecondary = Instantiate(Resources.Load("Prefabs/2D/Weaponry/xenonSecondaryPlayerNin", typeof(GameObject)), new Vector3(astCollisionXpos,astCollisionYpos,astCollisionZpos), Quaternion.Euler(0,0,135)) as GameObject;
			playerXenonSecondary = Instantiate(Resources.Load("Prefabs/2D/Weaponry/xenonSecondaryPlayerNin", typeof(GameObject)), new Vector3(astCollisionXpos,astCollisionYpos,astCollisionZpos), Quaternion.Euler(0,0,225)) as GameObject;
			playerXenonSecondary = Instantiate(Resources.Load("Prefabs/2D/Weaponry/xenonSecondaryPlayerNin", typeof(GameObject)), new Vector3(astCollisionXpos,astCollisionYpos,astCollisionZpos), Quaternion.Euler(0,0,315)) as GameObject;
		}
		if (plNum == 10)	{
			playerXenonSecondary = Instantiate(Resources.Load("Prefabs/2D/Weaponry/xenonSecondaryPlayerTen", typeof(GameObject)), new Vector3(astCollisionXpos,astCollisionYpos,astCollisionZpos), Quaternion.Euler(0,0,45)) as GameObject;
			playerXenonSecondary = Instantiate(Resources.Load("Prefabs/2D/Weaponry/xenonSecondaryPlayerTen", typeof(GameObject)), new Vector3(astCollisionXpos,astCollisionYpos,astCollisionZpos), Quaternion.Euler(0,0,135)) as GameObject;
			playerXenonSecondary = Instantiate(Resources.Load("Prefabs/2D/Weaponry/xenonSecondaryPlayerTen", typeof(GameObject)), new Vector3(astCollisionXpos,astCollisionYpos,astCollisionZpos), Quaternion.Euler(0,0,225)) as GameObject;
			playerXenonSecondary = Instantiate(Resources.Load("Prefabs/2D/Weaponry/xenonSecondaryPlayerTen", typeof(GameObject)), new Vector3(astCollisionXpos,astCollisionYpos,astCollisionZpos), Quaternion.Euler(0,0,315)) as GameObject;
		}
	}


	/* *************************** */
	/* StruckByHomingLaser - T3 */
	/* *********************** */
	void StruckByHomingLaser(int homingChild) {
		// For uca ranks, each call spawns an explosion and rolls drops, whether or not the homing
		// child has reached the asteroid.
		if (AstRank == 101) {
			UCACometDrops();
		}
		if (AstRank == 102) {
			UCASolarDrops();
		}
		if (AstRank == 107) {
			UCALifeDrops();
		}
		
		// HOMING!!
		// For collisions      - always increasing
		// For location finder - always DEcreasing
		Transform[] componentList;
		// The same array the caller scanned, fetched again. homingChild is an index into it, so
		// its order must match the caller's.
		componentList = GetComponentsInChildren<Transform>();

		// Damage is dealt only when the homing child sits exactly on the cached asteroid position,
		// compared as floats in all three axes. The move below only changes x and y, so the
		// child's z must already equal the asteroid's. A hit deals 70 and kills anything at or
		// below 140.
		if (componentList[homingChild].gameObject.transform.position.x == astCollisionXpos) {
			if (componentList[homingChild].gameObject.transform.position.y == astCollisionYpos) {
				if (componentList[homingChild].gameObject.transform.position.z == astCollisionZpos) {
					if (astHealth > 70) {astHealth -= 70;}
					if (astHealth <= 70) {
						astHealth = 0;
						astScoreMultiplier = 1.75f;
						largeExplosionHot = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/largeExplosionHot", typeof(GameObject)), new Vector3(astCollisionXpos, astCollisionYpos, astCollisionZpos), Quaternion.identity) as GameObject;
						RuleofDeath();
					}
				}
			}
		}
		// Otherwise the child is stepped toward the asteroid once per call. This only happens when
		// OnTriggerEnter runs; it is not a per-frame motion.
		if (componentList[homingChild].gameObject.transform.position.x != astCollisionXpos || 
		    componentList[homingChild].gameObject.transform.position.y != astCollisionYpos) {
			float xposHoming = componentList[homingChild].gameObject.transform.position.x;
			float yposHoming = componentList[homingChild].gameObject.transform.position.y;

			// MoveTowards advances by at most 6 × deltaTime without overshooting, for example 0.1
			// units at 60 frames per second. When the gap is smaller than a step, the child lands
			// exactly on the target, which lets the equality test above succeed on a later call.
			xposHoming = Mathf.MoveTowards(xposHoming, astCollisionXpos, 6*Time.deltaTime);
			yposHoming = Mathf.MoveTowards(yposHoming, astCollisionYpos, 6*Time.deltaTime);
			componentList[homingChild].gameObject.transform.position = new Vector3(xposHoming, yposHoming, componentList[homingChild].gameObject.transform.position.z);
		}
	}

	/* ********************** */
	/* RuleofDeath - All NO AST Rank*/
	/* ******************** */
	void RuleofDeath() {
		// Every kill passes through here. Range(0, 7) yields 0 to 6, so a rank 1 asteroid drops
		// energy on 1, 3 or 5 (three in seven) and health on 6. Values 0, 2 and 4 drop nothing.
		if (AstRank == 1) {
			largeExplosionHot = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/largeExplosionHot", typeof(GameObject)), new Vector3(astCollisionXpos, astCollisionYpos, astCollisionZpos), Quaternion.identity) as GameObject;
			int dropNumber = Random.Range(0, 7);
			if (dropNumber == 1 || dropNumber == 3 || dropNumber == 5) {MakeDrop(2);}
			if (dropNumber == 6) {MakeDrop(1);}
		}
		// Rank 2: health on 1 or 3, energy on 6, and weapon item 12 on 5. The remaining three
		// values drop nothing.
		if (AstRank == 2) {
			largeExplosionHot = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/largeExplosionHot", typeof(GameObject)), new Vector3(astCollisionXpos, astCollisionYpos, astCollisionZpos), Quaternion.identity) as GameObject;
			int dropNumber = Random.Range(0, 7);
			if (dropNumber == 1 || dropNumber == 3) {MakeDrop(1);}
			if (dropNumber == 6) {MakeDrop(2);}
			if (dropNumber == 5) {MakeDrop(12);}
		}
		// Same table as the hit handlers. An orange asteroid killed by a laser therefore rolls it
		// twice on the killing hit: once in the handler and once here.
		if (AstRank == 3) {
			largeExplosionHot = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/largeExplosionHot", typeof(GameObject)), new Vector3(astCollisionXpos, astCollisionYpos, astCollisionZpos), Quaternion.identity) as GameObject;
			int dropNumber = Random.Range(0, 64);
			if (dropNumber >= 1 && dropNumber <= 15) {MakeDrop(1);} // health
			if (dropNumber >= 20 && dropNumber <= 35) {MakeDrop(2);} // energy
			if (dropNumber == 60 || dropNumber == 59) {MakeDrop(4);} // lives
		}
		// Rank 4 reuses the weapon table from the laser handlers, so the killing laser hit also
		// rolls it twice.
		if (AstRank == 4) {
			largeExplosionHot = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/largeExplosionHot", typeof(GameObject)), new Vector3(astCollisionXpos, astCollisionYpos, astCollisionZpos), Quaternion.identity) as GameObject;
			int dropNumber = Random.Range(0, 256);

			if (dropNumber >= 1 && dropNumber <= 20) {MakeDrop(12);}
			if (dropNumber >= 20 && dropNumber <= 40) {MakeDrop(13);}
			if (dropNumber >= 50 && dropNumber <= 70) {MakeDrop(14);}
			if (dropNumber >= 80 && dropNumber <= 100) {MakeDrop(15);}
			if (dropNumber == 42) {MakeDrop(16);}
		}
		// Rank 5 drops something on every value except 0. Value 6 spawns two items, health and
		// energy; 3 gives item 3 and 4 gives item 6, both found only in this rank's table.
		if (AstRank == 5) {
			largeExplosionHot = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/largeExplosionFrost", typeof(GameObject)), new Vector3(astCollisionXpos, astCollisionYpos, astCollisionZpos), Quaternion.identity) as GameObject;
			int dropNumber = Random.Range(0, 7);
			if (dropNumber == 1) {MakeDrop(1);}
			if (dropNumber == 2 || dropNumber == 5) {MakeDrop(2);}
			if (dropNumber == 6) {MakeDrop(1);MakeDrop(2);}
			if (dropNumber == 3) {MakeDrop(3);}
			if (dropNumber == 4) {MakeDrop(6);}
		}
		// Rank 6 shares rank 5's first three outcomes but has nothing for 3 or 4, so four values
		// in seven drop.
		if (AstRank == 6) {
			largeExplosionHot = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/largeExplosionFrost", typeof(GameObject)), new Vector3(astCollisionXpos, astCollisionYpos, astCollisionZpos), Quaternion.identity) as GameObject;
			int dropNumber = Random.Range(0, 7);
			if (dropNumber == 1) {MakeDrop(1);}
			if (dropNumber == 2 || dropNumber == 5) {MakeDrop(2);}
			if (dropNumber == 6) {MakeDrop(1);MakeDrop(2);}
		}
		// Xenon rank uses its own explosion prefab and can drop item 17 when the roll is 5.
		if (AstRank == 7) {
			largeExplosionHot = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/largeExplosionXenon", typeof(GameObject)), new Vector3(astCollisionXpos, astCollisionYpos, astCollisionZpos), Quaternion.identity) as GameObject;
			int dropNumber = Random.Range(0, 7);
			if (dropNumber == 1 || dropNumber == 3) {MakeDrop(2);}
			if (dropNumber == 6) {MakeDrop(1);}
			if (dropNumber == 5) {MakeDrop(17);}
		}
		// The uca ranks roll their drop table here as well, so a laser kill on them produces one
		// roll from the hit handler and another from this call.
		if (AstRank == 101) {
			UCACometDrops();
		}
		if (AstRank == 102) {
			UCASolarDrops();
		}
		if (AstRank == 107) {
			UCALifeDrops();
		}
		
		// Destroy takes effect after the current frame, so the caller keeps running:
		// OnTriggerEnter still reaches its scoring lines after a kill.
		Destroy(gameObject);
		Destroy(gameObject);
	}

	/* ********************** */
	/* AddScore - All Maths */
	/* ******************** */
	void AddScore(int plNum) {
		// The product is computed in float and truncated by the int cast. For example, 25 × 1.25 ×
		// 5 × 2.5 = 390.625 adds 390. Player numbers other than 1 to 4 add nothing.
		if (plNum == 1) {ScoreCount.PlayerOneScore += (int)(astAddScore * astScoreMultiplier 
		                                                    * astPlayerDarkEnergyMultiplier 
		                                                    * astPlayerHealthMultiplier);}
		if (plNum == 2) {ScoreCount.PlayerTwoScore += (int)(astAddScore * astScoreMultiplier 
		                                                    * astPlayerDarkEnergyMultiplier 
		                                                    * astPlayerHealthMultiplier);}
		if (plNum == 3) {ScoreCount.PlayerThrScore += (int)(astAddScore * astScoreMultiplier 
		                                                    * astPlayerDarkEnergyMultiplier 
		                                                    * astPlayerHealthMultiplier);}
		if (plNum == 4) {ScoreCount.PlayerForScore += (int)(astAddScore * astScoreMultiplier 
		                                                    * astPlayerDarkEnergyMultiplier 
		                                                    * astPlayerHealthMultiplier);}
	}

	/* ********************** */
	/* MakeDrop - All - HU-GE  */
	/* ******************** */
	// the drops themselves
	void MakeDrop(int dropItem) {
		// Each item code loads one prefab from Resources and instantiates it at the cached
		// position. Codes outside 1 to 30 spawn nothing, and the local variables are discarded
		// once created.
		if (dropItem == 1) {GameObject items1 = Instantiate(Resources.Load("Prefabs/2D/Items/itemHealth", typeof(GameObject)), new Vector3(astCollisionXpos, astCollisionYpos, astCollisionZpos), Quaternion.identity)as GameObject;}
		if (dropItem == 2) {GameObject items2 = Instantiate(Resources.Load("Prefabs/2D/Items/itemEnergy", typeof(GameObject)), new Vector3(astCollisionXpos, astCollisionYpos, astCollisionZpos), Quaternion.identity)as GameObject;}
		if (dropItem == 3) {GameObject items3 = Instantiate(Resources.Load("Prefabs/2D/Items/itemSuperHealth", typeof(GameObject)), new Vector3(astCollisionXpos, astCollisionYpos, astCollisionZpos), Quaternion.identity)as GameObject;}
		if (dropItem == 4) {GameObject items4 = Instantiate(Resources.Load("Prefabs/2D/Items/itemLife", typeof(GameObject)), new Vector3(astCollisionXpos, astCollisionYpos, astCollisionZpos), Quaternion.identity)as GameObject;}
		if (dropItem == 5) {GameObject items5 = Instantiate(Resources.Load("Prefabs/2D/Items/itemDarkEnergy", typeof(GameObject)), new Vector3(astCollisionXpos, astCollisionYpos, astCollisionZpos), Quaternion.identity)as GameObject;}
		if (dropItem == 6) {GameObject items6 = Instantiate(Resources.Load("Prefabs/2D/Items/itemForceShield", typeof(GameObject)), new Vector3(astCollisionXpos, astCollisionYpos, astCollisionZpos), Quaternion.identity)as GameObject;}
		if (dropItem == 7) {GameObject items7 = Instantiate(Resources.Load("Prefabs/2D/Items/itemMegaShield", typeof(GameObject)), new Vector3(astCollisionXpos, astCollisionYpos, astCollisionZpos), Quaternion.identity)as GameObject;}
		if (dropItem == 8) {GameObject items8 = Instantiate(Resources.Load("Prefabs/2D/Items/itemPhaseShield", typeof(GameObject)), new Vector3(astCollisionXpos, astCollisionYpos, astCollisionZpos), Quaternion.identity)as GameObject;}
		if (dropItem == 9) {GameObject items9 = Instantiate(Resources.Load("Prefabs/2D/Items/itemAbsorber", typeof(GameObject)), new Vector3(astCollisionXpos, astCollisionYpos, astCollisionZpos), Quaternion.identity)as GameObject;}
		if (dropItem == 10) {GameObject items10 = Instantiate(Resources.Load("Prefabs/2D/Items/itemFleet", typeof(GameObject)), new Vector3(astCollisionXpos, astCollisionYpos, astCollisionZpos), Quaternion.identity)as GameObject;}

		// Codes 11 to 24 load weapon pickups instead of general items; the table is the only
		// mapping from code to prefab.
		if (dropItem == 11) {GameObject items11 = Instantiate(Resources.Load("Prefabs/2D/Items/weaponShortRange", typeof(GameObject)), new Vector3(astCollisionXpos, astCollisionYpos, astCollisionZpos), Quaternion.identity)as GameObject;}
		
		if (dropItem == 12) {GameObject itemw1 = Instantiate(Resources.Load("Prefabs/2D/Items/weaponAcute", typeof(GameObject)), new Vector3(astCollisionXpos, astCollisionYpos, astCollisionZpos), Quaternion.identity)as GameObject;}
		if (dropItem == 13) {GameObject itemw2 = Instantiate(Resources.Load("Prefabs/2D/Items/weaponShards", typeof(GameObject)), new Vector3(astCollisionXpos, astCollisionYpos, astCollisionZpos), Quaternion.identity)as GameObject;}
		if (dropItem == 14) {GameObject itemw3 = Instantiate(Resources.Load("Prefabs/2D/Items/weaponFlames", typeof(GameObject)), new Vector3(astCollisionXpos, astCollisionYpos, astCollisionZpos), Quaternion.identity)as GameObject;}
		if (dropItem == 15) {GameObject itemw4 = Instantiate(Resources.Load("Prefabs/2D/Items/weaponGamma", typeof(GameObject)), new Vector3(astCollisionXpos, astCollisionYpos, astCollisionZpos), Quaternion.identity)as GameObject;}
		if (dropItem == 16) {GameObject itemw5 = Instantiate(Resources.Load("Prefabs/2D/Items/weaponBlackHole", typeof(GameObject)), new Vector3(astCollisionXpos, astCollisionYpos, astCollisionZpos), Quaternion.identity)as GameObject;}
		if (dropItem == 17) {GameObject itemw6 = Instantiate(Resources.Load("Prefabs/2D/Items/weaponXenon", typeof(GameObject)), new Vector3(astCollisionXpos, astCollisionYpos, astCollisionZpos), Quaternion.identity)as GameObject;}
		if (dropItem == 18) {GameObject itemw7 = Instantiate(Resources.Load("Prefabs/2D/Items/weaponHoming", typeof(GameObject)), new Vector3(astCollisionXpos, astCollisionYpos, astCollisionZpos), Quaternion.identity)as GameObject;}
		if (dropItem == 19) {GameObject itemw8 = Instantiate(Resources.Load("Prefabs/2D/Items/weaponHydro", typeof(GameObject)), new Vector3(astCollisionXpos, astCollisionYpos, astCollisionZpos), Quaternion.identity)as GameObject;}
		if (dropItem == 20) {GameObject itemw9 = Instantiate(Resources.Load("Prefabs/2D/Items/weaponMicro", typeof(GameObject)), new Vector3(astCollisionXpos, astCollisionYpos, astCollisionZpos), Quaternion.identity)as GameObject;}
		if (dropItem == 21) {GameObject itemw10 = Instantiate(Resources.Load("Prefabs/2D/Items/weaponHyper", typeof(GameObject)), new Vector3(astCollisionXpos, astCollisionYpos, astCollisionZpos), Quaternion.identity)as GameObject;}
		if (dropItem == 22) {GameObject itemw11 = Instantiate(Resources.Load("Prefabs/2D/Items/weaponKamik", typeof(GameObject)), new Vector3(astCollisionXpos, astCollisionYpos, astCollisionZpos), Quaternion.identity)as GameObject;}
		if (dropItem == 23) {GameObject itemw12 = Instantiate(Resources.Load("Prefabs/2D/Items/weaponBursts", typeof(GameObject)), new Vector3(astCollisionXpos, astCollisionYpos, astCollisionZpos), Quaternion.identity)as GameObject;}
		if (dropItem == 24) {GameObject itemw13 = Instantiate(Resources.Load("Prefabs/2D/Items/weaponFusion", typeof(GameObject)), new Vector3(astCollisionXpos, astCollisionYpos, astCollisionZpos), Quaternion.identity)as GameObject;}

		// Codes 25 to 30 are score bonus pickups. Of these, the UCA drop routines request only
		// codes 25 to 28.
		if (dropItem == 25) {GameObject itemsB500 = Instantiate(Resources.Load("Prefabs/2D/Items/scoreBonus500", typeof(GameObject)), new Vector3(astCollisionXpos, astCollisionYpos, astCollisionZpos), Quaternion.identity)as GameObject;}
		if (dropItem == 26) {GameObject itemsB5000 = Instantiate(Resources.Load("Prefabs/2D/Items/scoreBonus5000", typeof(GameObject)), new Vector3(astCollisionXpos, astCollisionYpos, astCollisionZpos), Quaternion.identity)as GameObject;}
		if (dropItem == 27) {GameObject itemsB10000 = Instantiate(Resources.Load("Prefabs/2D/Items/scoreBonus10000", typeof(GameObject)), new Vector3(astCollisionXpos, astCollisionYpos, astCollisionZpos), Quaternion.identity)as GameObject;}
		if (dropItem == 28) {GameObject itemsB25000 = Instantiate(Resources.Load("Prefabs/2D/Items/scoreBonus25000", typeof(GameObject)), new Vector3(astCollisionXpos, astCollisionYpos, astCollisionZpos), Quaternion.identity)as GameObject;}
		if (dropItem == 29) {GameObject itemsB50000 = Instantiate(Resources.Load("Prefabs/2D/Items/scoreBonus50000", typeof(GameObject)), new Vector3(astCollisionXpos, astCollisionYpos, astCollisionZpos), Quaternion.identity)as GameObject;}
		if (dropItem == 30) {GameObject itemsB100000 = Instantiate(Resources.Load("Prefabs/2D/Items/scoreBonus100000", typeof(GameObject)), new Vector3(astCollisionXpos, astCollisionYpos, astCollisionZpos), Quaternion.identity)as GameObject;}
	}

	/* ********************** */
	/* UCACometDrops - 101 */
	/* ******************** */
	void UCACometDrops() {
		// Explosion Effect.
		largeExplosionHot = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/largeExplosionXenon", typeof(GameObject)), new Vector3(astCollisionXpos, astCollisionYpos, astCollisionZpos), Quaternion.identity) as GameObject;

		// Drop Specifications between 0 - 256 and
		// between 0 - 21 for Score
		int dropNumber = Random.Range(0, 256);
		// Range(0, 21) yields 0 to 20, so every call drops exactly one score bonus: 500 for 0–10
		// (11 in 21), 5000 for 11–15, 10000 for 16–19, and 25000 only on 20.
		int scoreNumber = Random.Range(0, 21);

		// dropNumber runs from 0 to 255. The first two bands give health or energy, and the rest
		// map bands to items or weapon pickups. For example, 150 to 174 gives item 12, and 254 or
		// 255 gives item 10.
		if (dropNumber >= 0 && dropNumber <= 50) {MakeDrop(1);}
		if (dropNumber >= 50 && dropNumber <= 100) {MakeDrop(2);}
		if (dropNumber >= 101 && dropNumber <= 104) {MakeDrop(9);}
		if (dropNumber >= 105 && dropNumber <= 113) {MakeDrop(6);}
		if (dropNumber >= 114 && dropNumber <= 120) {MakeDrop(7);}
		if (dropNumber >= 121 && dropNumber <= 133) {MakeDrop(4);}
		if (dropNumber >= 134 && dropNumber <= 149) {MakeDrop(3);}
		if (dropNumber >= 150 && dropNumber <= 174) {MakeDrop(12);}
		if (dropNumber >= 175 && dropNumber <= 185) {MakeDrop(15);}
		if (dropNumber >= 186 && dropNumber <= 193) {MakeDrop(17);}
		if (dropNumber >= 194 && dropNumber <= 222) {MakeDrop(13);}
		if (dropNumber >= 223 && dropNumber <= 226) {MakeDrop(14);}
		if (dropNumber >= 227 && dropNumber <= 235) {MakeDrop(23);}
		if (dropNumber >= 236 && dropNumber <= 244) {MakeDrop(20);}
		if (dropNumber >= 245 && dropNumber <= 248) {MakeDrop(21);}
		if (dropNumber >= 249 && dropNumber <= 253) {MakeDrop(22);}
		if (dropNumber >= 254 && dropNumber <= 256) {MakeDrop(10);}

		// Rolled independently of dropNumber, so a comet can yield both an item and a score bonus
		// from one call.
		if (scoreNumber >= 0 && scoreNumber <= 10) {MakeDrop(25);}
		if (scoreNumber > 10 && scoreNumber <= 15) {MakeDrop(26);}
		if (scoreNumber > 15 && scoreNumber <= 19) {MakeDrop(27);}
		if (scoreNumber == 20) {MakeDrop(28);}
	}

	/* ********************** */
	/* UCASolarDrops - 102 */
	/* ******************** */
	void UCASolarDrops() {
		// Explosion Effect.
		largeExplosionHot = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/largeExplosionXenon", typeof(GameObject)), new Vector3(astCollisionXpos, astCollisionYpos, astCollisionZpos), Quaternion.identity) as GameObject;
		
		// Drop Specifications between 0 - 256 and
		// between 0 - 21 for Score
		int dropNumber = Random.Range(0, 256);
		// The solar roll is identical to the comet roll, including the score bonus table.
		int scoreNumber = Random.Range(0, 21);
		
		// Same bands as the comet table except two: here 194 to 222 gives item 14 and 223 to 226
		// gives item 13, the reverse of the comet table.
		if (dropNumber >= 0 && dropNumber <= 50) {MakeDrop(1);}
		if (dropNumber >= 50 && dropNumber <= 100) {MakeDrop(2);}
		if (dropNumber >= 101 && dropNumber <= 104) {MakeDrop(9);}
		if (dropNumber >= 105 && dropNumber <= 113) {MakeDrop(6);}
		if (dropNumber >= 114 && dropNumber <= 120) {MakeDrop(7);}
		if (dropNumber >= 121 && dropNumber <= 133) {MakeDrop(4);}
		if (dropNumber >= 134 && dropNumber <= 149) {MakeDrop(3);}
		if (dropNumber >= 150 && dropNumber <= 174) {MakeDrop(12);}
		if (dropNumber >= 175 && dropNumber <= 185) {MakeDrop(15);}
		if (dropNumber >= 186 && dropNumber <= 193) {MakeDrop(17);}
		if (dropNumber >= 194 && dropNumber <= 222) {MakeDrop(14);}
		if (dropNumber >= 223 && dropNumber <= 226) {MakeDrop(13);}
		if (dropNumber >= 227 && dropNumber <= 235) {MakeDrop(23);}
		if (dropNumber >= 236 && dropNumber <= 244) {MakeDrop(20);}
		if (dropNumber >= 245 && dropNumber <= 248) {MakeDrop(21);}
		if (dropNumber >= 249 && dropNumber <= 253) {MakeDrop(22);}
		if (dropNumber >= 254 && dropNumber <= 256) {MakeDrop(10);}
		
		if (scoreNumber >= 0 && scoreNumber <= 10) {MakeDrop(25);}
		if (scoreNumber > 10 && scoreNumber <= 15) {MakeDrop(26);}
		if (scoreNumber > 15 && scoreNumber <= 19) {MakeDrop(27);}
		if (scoreNumber == 20) {MakeDrop(28);}
	}

	/* ********************** */
	/* UCALife - 107 */
	/* ******************** */
	void UCALifeDrops() {
		//Explosion Effect.
		largeExplosionHot = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/largeExplosionXenon", typeof(GameObject)), new Vector3(astCollisionXpos, astCollisionYpos, astCollisionZpos), Quaternion.identity) as GameObject;
	// The life asteroid rolls 0 to 255 and drops energy only on 1 or 3, a two in 256 chance, with
	// no score bonus. Its explosion is still spawned on every call.
	int dropNumber = Random.Range(0, 256);

		if (dropNumber == 1 || dropNumber == 3) {MakeDrop(2);}
	}
}
