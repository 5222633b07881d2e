/*
 * Destroys this object when a projectile from a row with a different column-0 value enters its
 * trigger. Start turns the object's tag into a value from 1 to 10 and caches column 0 of the
 * matching row of the static array conflictModeCount.cyloPlayerCount. OnTriggerEnter looks at the
 * parent of each entering collider and matches its tag and instance name against a fixed list of
 * projectile prefabs, each tied to one row from 0 to 9. It then compares that row's live column-0
 * value with the cached one. On a mismatch, RuleOfDeath destroys this object, and also the
 * projectile when the branch passes 0.
 */
using UnityEngine;

/// <summary>
/// No per-frame work is done. The class reads conflictModeCount.cyloPlayerCount but never writes to
/// it, so the table must hold its values before this component's Start runs. If a trigger arrives
/// before Start has run, tmNum still holds its default 0, and the comparisons below use that 0.
/// </summary>
public class conflictDroneForceShield : MonoBehaviour {
	
	/// <summary>
	/// Set only in Start, from the object's tag: 1 for "playerOne" up to 10 for "playerTen". If the
	/// tag is none of the ten listed, it keeps its default 0. It is read once, to choose row plNum
	/// - 1 of the shared array.
	/// </summary>
	private int plNum;
	/// <summary>
	/// Column-0 value of this object's own row, read once in Start and never refreshed. Every
	/// branch of OnTriggerEnter compares it with the live column-0 value of the shooter's row.
	/// Equal values mean the projectile is ignored, so projectiles tied to this object's own row
	/// never count while the table is unchanged since Start.
	/// </summary>
	private int tmNum;
	
	// Use this for initialization
	void Start () {
		// These ten tests are separate ifs, not else-ifs, but a tag holds a single string, so at
		// most one of them assigns. The == comparison is exact and case-sensitive: a tag such as
		// "PlayerOne" or "playerone" sets nothing.
		if(tag == "playerOne")
		{
			// Tag "playerOne" gives 1, which the lookup at the end of Start turns into row 0. That
			// is the row the ...P1 and ...PlayerOne projectile checks use.
			plNum = 1;
		}
		
		if(tag == "playerTwo")
		{
			// Tag "playerTwo" gives 2, so row 1, the row that the P2 and Two prefabs are compared
			// against.
			plNum = 2;
		}
		
		if(tag == "playerThr")
		{
			plNum = 3;
		}
		
		if(tag == "playerFor")
		{
			plNum = 4;
		}
		
		// The numbers follow the same order as the projectile checks in OnTriggerEnter. Tag
		// "playerFiv" gives 5, which is row 4, the row used for the ...Fiv and ...P5 prefab names.
		if(tag == "playerFiv")
		{
			plNum = 5;
		}
		
		if(tag == "playerSix")
		{
			plNum = 6;
		}
		
		if(tag == "playerSev")
		{
			plNum = 7;
		}
		
		if(tag == "playerEig")
		{
			plNum = 8;
		}
		
		if(tag == "playerNin")
		{
			plNum = 9;
		}
		
		if(tag == "playerTen")
		{
			// Tag "playerTen" gives 10, the largest value Start can set. The array therefore needs
			// at least ten rows, indices 0 to 9, both for this lookup and for the last-row checks
			// on the PX and Ten prefabs.
			plNum = 10;
		}
		
		// Converts the 1-based value to a 0-based row and keeps only column 0. Example: tag
		// "playerFor" sets plNum to 4, so this reads cyloPlayerCount[3, 0]. If that holds 2, any
		// projectile whose row also holds 2 is ignored, and any other value sends it to
		// RuleOfDeath. If no tag matched, plNum is 0 and the index is -1; the read throws
		// IndexOutOfRangeException and tmNum stays 0.
		tmNum = conflictModeCount.cyloPlayerCount[plNum - 1, 0];
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	
	/// <summary>
	/// Runs once for each collider that enters this object's trigger. Each check needs the entering
	/// collider to have a parent and reads that parent's tag and name. The projectile's collider
	/// must therefore sit on a child of the projectile's root object. The name must equal the
	/// prefab name plus the "(Clone)" suffix Unity adds on Instantiate, so a renamed instance never
	/// matches. No two blocks test the same name, so one call reaches RuleOfDeath at most once.
	/// </summary>
	void OnTriggerEnter(Collider other)
	{
		
		/********************************************/
		// Basic
		/********************************************/
				
			
		/********************************************/
		// Cyclone Right Laser Shots
		/********************************************/
		
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "basic"
		&& other.transform.parent.gameObject.name == "conflictBasicLaserRightP1(Clone)")
		{
			// Row 0 goes with the ...P1 prefab. The shooter's value is read from the table at hit
			// time, while tmNum was cached in Start. Passing 0 destroys the laser along with this
			// object. Example: tmNum 1 and cyloPlayerCount[0, 0] 2 differ, so both objects are
			// destroyed. If both hold 1, this call does nothing and the laser keeps going.
			if(tmNum != conflictModeCount.cyloPlayerCount[0, 0])
			{ RuleOfDeath(other, 0); }
		}
		
		// The parent null test comes first in each condition, and && stops at the first false
		// operand. A collider with no parent therefore never reaches the .gameObject reads, which
		// would fail on a null transform.
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "basic" 
		&& other.transform.parent.gameObject.name == "conflictBasicLaserRightP2(Clone)")
		{
			// Same pattern as above, with row 1 for the P2 prefab. In every numbered name, the
			// digit is one more than the row index it is checked against.
			if(tmNum != conflictModeCount.cyloPlayerCount[1, 0])
			{ RuleOfDeath(other, 0); }
		}
		
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "basic" 
		&& other.transform.parent.gameObject.name == "conflictBasicLaserRightP3(Clone)")
		{
			// P3 is checked against row 2. Example: a shield in row 5 with tmNum 3, hit by a P3
			// laser whose row holds 4, is destroyed along with the laser.
			if(tmNum != conflictModeCount.cyloPlayerCount[2, 0])
			{ RuleOfDeath(other, 0); }
		}
		
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "basic" 
		&& other.transform.parent.gameObject.name == "conflictBasicLaserRightP4(Clone)")
		{
			// P4 is checked against row 3, the row that tag "playerFor" reads in Start. A laser
			// from an object with that tag therefore compares its own row with itself and never
			// destroys that object.
			if(tmNum != conflictModeCount.cyloPlayerCount[3, 0])
			{ RuleOfDeath(other, 0); }
		}
		
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "basic" 
		&& other.transform.parent.gameObject.name == "conflictBasicLaserRightP5(Clone)")
		{
			if(tmNum != conflictModeCount.cyloPlayerCount[4, 0])
			{ RuleOfDeath(other, 0); }
		}
		
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "basic" 
		&& other.transform.parent.gameObject.name == "conflictBasicLaserRightP6(Clone)")
		{
			if(tmNum != conflictModeCount.cyloPlayerCount[5, 0])
			{ RuleOfDeath(other, 0); }
		}
		
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "basic" 
		&& other.transform.parent.gameObject.name == "conflictBasicLaserRightP7(Clone)")
		{
			if(tmNum != conflictModeCount.cyloPlayerCount[6, 0])
			{ RuleOfDeath(other, 0); }
		}
		
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "basic" 
		&& other.transform.parent.gameObject.name == "conflictBasicLaserRightP8(Clone)")
		{
			// P8 is checked against row 7. Rows are addressed by fixed index, so the array must
			// have this row even in a match with fewer shooters. Otherwise a hit from a P8 clone
			// would throw here.
			if(tmNum != conflictModeCount.cyloPlayerCount[7, 0])
			{ RuleOfDeath(other, 0); }
		}
		
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "basic" 
		&& other.transform.parent.gameObject.name == "conflictBasicLaserRightP9(Clone)")
		{
			if(tmNum != conflictModeCount.cyloPlayerCount[8, 0])
			{ RuleOfDeath(other, 0); }
		}
				
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "basic" 
		&& other.transform.parent.gameObject.name == "conflictBasicLaserRightPX(Clone)")
		{
			// PX breaks the digit pattern and is paired with row 9, the last row Start can
			// produce.
			if(tmNum != conflictModeCount.cyloPlayerCount[9, 0])
			{ RuleOfDeath(other, 0); }
		}
				
		
		/********************************************/
		// Cyclone Left Laser Shots
		/********************************************/
		
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "basic"
		&& other.transform.parent.gameObject.name == "conflictBasicLaserLeftP1(Clone)")
		{
			// Left lasers mirror the right-laser blocks: same "basic" parent tag, same row for
			// each suffix, and 0 passed to RuleOfDeath, so they are also removed on impact.
			if(tmNum != conflictModeCount.cyloPlayerCount[0, 0])
			{ RuleOfDeath(other, 0); }
		}
		
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "basic" 
		&& other.transform.parent.gameObject.name == "conflictBasicLaserLeftP2(Clone)")
		{
			// P2 again means row 1. The left and right variants differ only in the name string, so
			// changing a prefab name affects just its own block.
			if(tmNum != conflictModeCount.cyloPlayerCount[1, 0])
			{ RuleOfDeath(other, 0); }
		}
		
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "basic" 
		&& other.transform.parent.gameObject.name == "conflictBasicLaserLeftP3(Clone)")
		{
			if(tmNum != conflictModeCount.cyloPlayerCount[2, 0])
			{ RuleOfDeath(other, 0); }
		}
		
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "basic" 
		&& other.transform.parent.gameObject.name == "conflictBasicLaserLeftP4(Clone)")
		{
			// Row 3 for P4. Example: row 3 holds 1 and tmNum is 1, so the values are equal and the
			// left laser passes without effect.
			if(tmNum != conflictModeCount.cyloPlayerCount[3, 0])
			{ RuleOfDeath(other, 0); }
		}
		
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "basic" 
		&& other.transform.parent.gameObject.name == "conflictBasicLaserLeftP5(Clone)")
		{
			if(tmNum != conflictModeCount.cyloPlayerCount[4, 0])
			{ RuleOfDeath(other, 0); }
		}
		
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "basic" 
		&& other.transform.parent.gameObject.name == "conflictBasicLaserLeftP6(Clone)")
		{
			if(tmNum != conflictModeCount.cyloPlayerCount[5, 0])
			{ RuleOfDeath(other, 0); }
		}
		
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "basic" 
		&& other.transform.parent.gameObject.name == "conflictBasicLaserLeftP7(Clone)")
		{
			if(tmNum != conflictModeCount.cyloPlayerCount[6, 0])
			{ RuleOfDeath(other, 0); }
		}
		
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "basic" 
		&& other.transform.parent.gameObject.name == "conflictBasicLaserLeftP8(Clone)")
		{
			// P8 and row 7, passing 0 so the laser is destroyed together with this object.
			if(tmNum != conflictModeCount.cyloPlayerCount[7, 0])
			{ RuleOfDeath(other, 0); }
		}
		
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "basic" 
		&& other.transform.parent.gameObject.name == "conflictBasicLaserLeftP9(Clone)")
		{
			if(tmNum != conflictModeCount.cyloPlayerCount[8, 0])
			{ RuleOfDeath(other, 0); }
		}
				
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "basic" 
		&& other.transform.parent.gameObject.name == "conflictBasicLaserLeftPX(Clone)")
		{
			// The left PX laser is compared with row 9, like the right one.
			if(tmNum != conflictModeCount.cyloPlayerCount[9, 0])
			{ RuleOfDeath(other, 0); }
		}
				
		
		/********************************************/
		// Cyclone Circle Laser Shots
		/********************************************/
		
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "basic"
		&& other.transform.parent.gameObject.name == "conflictBasicLaserCircleP1(Clone)")
		{
			// Circle lasers pass 1 instead of 0. RuleOfDeath then destroys only this object and
			// leaves the projectile in play, so one circle shot can go on to trigger other
			// objects. The row mapping is unchanged: P1 uses row 0.
			if(tmNum != conflictModeCount.cyloPlayerCount[0, 0])
			{ RuleOfDeath(other, 1); }
		}
		
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "basic" 
		&& other.transform.parent.gameObject.name == "conflictBasicLaserCircleP2(Clone)")
		{
			// Row 1 for P2. Example: tmNum 2 and row 1 holding 3 differ, so this object is
			// destroyed while the circle projectile stays.
			if(tmNum != conflictModeCount.cyloPlayerCount[1, 0])
			{ RuleOfDeath(other, 1); }
		}
		
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "basic" 
		&& other.transform.parent.gameObject.name == "conflictBasicLaserCircleP3(Clone)")
		{
			if(tmNum != conflictModeCount.cyloPlayerCount[2, 0])
			{ RuleOfDeath(other, 1); }
		}
		
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "basic" 
		&& other.transform.parent.gameObject.name == "conflictBasicLaserCircleP4(Clone)")
		{
			if(tmNum != conflictModeCount.cyloPlayerCount[3, 0])
			{ RuleOfDeath(other, 1); }
		}
		
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "basic" 
		&& other.transform.parent.gameObject.name == "conflictBasicLaserCircleP5(Clone)")
		{
			if(tmNum != conflictModeCount.cyloPlayerCount[4, 0])
			{ RuleOfDeath(other, 1); }
		}
		
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "basic" 
		&& other.transform.parent.gameObject.name == "conflictBasicLaserCircleP6(Clone)")
		{
			// Row 5 for P6. Because 1 is passed, the projectile's parent is left alone even though
			// its tag and name matched.
			if(tmNum != conflictModeCount.cyloPlayerCount[5, 0])
			{ RuleOfDeath(other, 1); }
		}
		
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "basic" 
		&& other.transform.parent.gameObject.name == "conflictBasicLaserCircleP7(Clone)")
		{
			if(tmNum != conflictModeCount.cyloPlayerCount[6, 0])
			{ RuleOfDeath(other, 1); }
		}
		
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "basic" 
		&& other.transform.parent.gameObject.name == "conflictBasicLaserCircleP8(Clone)")
		{
			if(tmNum != conflictModeCount.cyloPlayerCount[7, 0])
			{ RuleOfDeath(other, 1); }
		}
		
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "basic" 
		&& other.transform.parent.gameObject.name == "conflictBasicLaserCircleP9(Clone)")
		{
			if(tmNum != conflictModeCount.cyloPlayerCount[8, 0])
			{ RuleOfDeath(other, 1); }
		}
				
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "basic" 
		&& other.transform.parent.gameObject.name == "conflictBasicLaserCirclePX(Clone)")
		{
			// PX and row 9, passing 1 like the other circle blocks.
			if(tmNum != conflictModeCount.cyloPlayerCount[9, 0])
			{ RuleOfDeath(other, 1); }
		}
	
		
		/********************************************/
		// Excalibur Cyclone Right Laser Shots
		/********************************************/
		
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "basic"
		&& other.transform.parent.gameObject.name == "conflictBasicMegaLaserRightP1(Clone)")
		{
			// The Mega laser prefabs share the "basic" parent tag with the plain lasers, so only
			// the name tells them apart. Like the plain straight lasers, they pass 0 and are
			// removed together with this object.
			if(tmNum != conflictModeCount.cyloPlayerCount[0, 0])
			{ RuleOfDeath(other, 0); }
		}
		
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "basic" 
		&& other.transform.parent.gameObject.name == "conflictBasicMegaLaserRightP2(Clone)")
		{
			// Row 1 for MegaLaserRightP2, compared in the same way as the plain P2 laser.
			if(tmNum != conflictModeCount.cyloPlayerCount[1, 0])
			{ RuleOfDeath(other, 0); }
		}
		
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "basic" 
		&& other.transform.parent.gameObject.name == "conflictBasicMegaLaserRightP3(Clone)")
		{
			if(tmNum != conflictModeCount.cyloPlayerCount[2, 0])
			{ RuleOfDeath(other, 0); }
		}
		
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "basic" 
		&& other.transform.parent.gameObject.name == "conflictBasicMegaLaserRightP4(Clone)")
		{
			if(tmNum != conflictModeCount.cyloPlayerCount[3, 0])
			{ RuleOfDeath(other, 0); }
		}
		
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "basic" 
		&& other.transform.parent.gameObject.name == "conflictBasicMegaLaserRightP5(Clone)")
		{
			if(tmNum != conflictModeCount.cyloPlayerCount[4, 0])
			{ RuleOfDeath(other, 0); }
		}
		
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "basic" 
		&& other.transform.parent.gameObject.name == "conflictBasicMegaLaserRightP6(Clone)")
		{
			// Row 5 for P6. A Mega hit has the same effect on this object as a plain one:
			// destruction on any mismatch, with nothing that depends on the weapon's strength.
			if(tmNum != conflictModeCount.cyloPlayerCount[5, 0])
			{ RuleOfDeath(other, 0); }
		}
		
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "basic" 
		&& other.transform.parent.gameObject.name == "conflictBasicMegaLaserRightP7(Clone)")
		{
			if(tmNum != conflictModeCount.cyloPlayerCount[6, 0])
			{ RuleOfDeath(other, 0); }
		}
		
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "basic" 
		&& other.transform.parent.gameObject.name == "conflictBasicMegaLaserRightP8(Clone)")
		{
			if(tmNum != conflictModeCount.cyloPlayerCount[7, 0])
			{ RuleOfDeath(other, 0); }
		}
		
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "basic" 
		&& other.transform.parent.gameObject.name == "conflictBasicMegaLaserRightP9(Clone)")
		{
			if(tmNum != conflictModeCount.cyloPlayerCount[8, 0])
			{ RuleOfDeath(other, 0); }
		}
				
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "basic" 
		&& other.transform.parent.gameObject.name == "conflictBasicMegaLaserRightPX(Clone)")
		{
			// MegaLaserRightPX and row 9.
			if(tmNum != conflictModeCount.cyloPlayerCount[9, 0])
			{ RuleOfDeath(other, 0); }
		}
		
		
		/********************************************/
		// Excalibur Cyclone Left Laser Shots
		/********************************************/
		
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "basic"
		&& other.transform.parent.gameObject.name == "conflictBasicMegaLaserLeftP1(Clone)")
		{
			// Mega left lasers mirror the Mega right blocks row for row and also pass 0.
			if(tmNum != conflictModeCount.cyloPlayerCount[0, 0])
			{ RuleOfDeath(other, 0); }
		}
		
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "basic" 
		&& other.transform.parent.gameObject.name == "conflictBasicMegaLaserLeftP2(Clone)")
		{
			if(tmNum != conflictModeCount.cyloPlayerCount[1, 0])
			{ RuleOfDeath(other, 0); }
		}
		
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "basic" 
		&& other.transform.parent.gameObject.name == "conflictBasicMegaLaserLeftP3(Clone)")
		{
			if(tmNum != conflictModeCount.cyloPlayerCount[2, 0])
			{ RuleOfDeath(other, 0); }
		}
		
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "basic" 
		&& other.transform.parent.gameObject.name == "conflictBasicMegaLaserLeftP4(Clone)")
		{
			// Row 3 for P4. Example: tmNum 2 and row 3 holding 2 are equal, so nothing is
			// destroyed.
			if(tmNum != conflictModeCount.cyloPlayerCount[3, 0])
			{ RuleOfDeath(other, 0); }
		}
		
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "basic" 
		&& other.transform.parent.gameObject.name == "conflictBasicMegaLaserLeftP5(Clone)")
		{
			if(tmNum != conflictModeCount.cyloPlayerCount[4, 0])
			{ RuleOfDeath(other, 0); }
		}
		
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "basic" 
		&& other.transform.parent.gameObject.name == "conflictBasicMegaLaserLeftP6(Clone)")
		{
			if(tmNum != conflictModeCount.cyloPlayerCount[5, 0])
			{ RuleOfDeath(other, 0); }
		}
		
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "basic" 
		&& other.transform.parent.gameObject.name == "conflictBasicMegaLaserLeftP7(Clone)")
		{
			if(tmNum != conflictModeCount.cyloPlayerCount[6, 0])
			{ RuleOfDeath(other, 0); }
		}
		
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "basic" 
		&& other.transform.parent.gameObject.name == "conflictBasicMegaLaserLeftP8(Clone)")
		{
			if(tmNum != conflictModeCount.cyloPlayerCount[7, 0])
			{ RuleOfDeath(other, 0); }
		}
		
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "basic" 
		&& other.transform.parent.gameObject.name == "conflictBasicMegaLaserLeftP9(Clone)")
		{
			if(tmNum != conflictModeCount.cyloPlayerCount[8, 0])
			{ RuleOfDeath(other, 0); }
		}
				
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "basic" 
		&& other.transform.parent.gameObject.name == "conflictBasicMegaLaserLeftPX(Clone)")
		{
			// MegaLaserLeftPX and row 9.
			if(tmNum != conflictModeCount.cyloPlayerCount[9, 0])
			{ RuleOfDeath(other, 0); }
		}
				
		
		/********************************************/
		// Excalibur Cyclone Circle Laser Shots
		/********************************************/
		
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "basic"
		&& other.transform.parent.gameObject.name == "conflictBasicMegaLaserCircleP1(Clone)")
		{
			// Mega circle lasers pass 1, like the plain circles, so they survive the hit while
			// this object is destroyed.
			if(tmNum != conflictModeCount.cyloPlayerCount[0, 0])
			{ RuleOfDeath(other, 1); }
		}
		
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "basic" 
		&& other.transform.parent.gameObject.name == "conflictBasicMegaLaserCircleP2(Clone)")
		{
			if(tmNum != conflictModeCount.cyloPlayerCount[1, 0])
			{ RuleOfDeath(other, 1); }
		}
		
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "basic" 
		&& other.transform.parent.gameObject.name == "conflictBasicMegaLaserCircleP3(Clone)")
		{
			if(tmNum != conflictModeCount.cyloPlayerCount[2, 0])
			{ RuleOfDeath(other, 1); }
		}
		
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "basic" 
		&& other.transform.parent.gameObject.name == "conflictBasicMegaLaserCircleP4(Clone)")
		{
			if(tmNum != conflictModeCount.cyloPlayerCount[3, 0])
			{ RuleOfDeath(other, 1); }
		}
		
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "basic" 
		&& other.transform.parent.gameObject.name == "conflictBasicMegaLaserCircleP5(Clone)")
		{
			// Row 4 for P5, with the projectile left in play.
			if(tmNum != conflictModeCount.cyloPlayerCount[4, 0])
			{ RuleOfDeath(other, 1); }
		}
		
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "basic" 
		&& other.transform.parent.gameObject.name == "conflictBasicMegaLaserCircleP6(Clone)")
		{
			if(tmNum != conflictModeCount.cyloPlayerCount[5, 0])
			{ RuleOfDeath(other, 1); }
		}
		
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "basic" 
		&& other.transform.parent.gameObject.name == "conflictBasicMegaLaserCircleP7(Clone)")
		{
			if(tmNum != conflictModeCount.cyloPlayerCount[6, 0])
			{ RuleOfDeath(other, 1); }
		}
		
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "basic" 
		&& other.transform.parent.gameObject.name == "conflictBasicMegaLaserCircleP8(Clone)")
		{
			if(tmNum != conflictModeCount.cyloPlayerCount[7, 0])
			{ RuleOfDeath(other, 1); }
		}
		
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "basic" 
		&& other.transform.parent.gameObject.name == "conflictBasicMegaLaserCircleP9(Clone)")
		{
			if(tmNum != conflictModeCount.cyloPlayerCount[8, 0])
			{ RuleOfDeath(other, 1); }
		}
				
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "basic" 
		&& other.transform.parent.gameObject.name == "conflictBasicMegaLaserCirclePX(Clone)")
		{
			// MegaLaserCirclePX and row 9. This is the last of the six "basic"-tag groups.
			if(tmNum != conflictModeCount.cyloPlayerCount[9, 0])
			{ RuleOfDeath(other, 1); }
		}
					
		
		/********************************************/
		// Acute
		/********************************************/
		
		/********************************************/
		// Acute Right
		/********************************************/
		
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "acute"
		&& other.transform.parent.gameObject.name == "acutePlayerOneRight(Clone)")
		{
			// Acute projectiles need the parent tag "acute". Their names spell out the row as One,
			// Two, Thr and so on up to Ten, matching the tag suffixes that Start reads. So
			// "acutePlayerThrRight" is checked against row 2, the same row tag "playerThr" maps
			// to. Passing 0 removes the projectile.
			if(tmNum != conflictModeCount.cyloPlayerCount[0, 0])
			{ RuleOfDeath(other, 0); }
		}
		
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "acute" 
		&& other.transform.parent.gameObject.name == "acutePlayerTwoRight(Clone)")
		{
			// Two goes with row 1, the same row as tag "playerTwo" in Start.
			if(tmNum != conflictModeCount.cyloPlayerCount[1, 0])
			{ RuleOfDeath(other, 0); }
		}
		
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "acute" 
		&& other.transform.parent.gameObject.name == "acutePlayerThrRight(Clone)")
		{
			if(tmNum != conflictModeCount.cyloPlayerCount[2, 0])
			{ RuleOfDeath(other, 0); }
		}
		
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "acute" 
		&& other.transform.parent.gameObject.name == "acutePlayerForRight(Clone)")
		{
			// For goes with row 3. Example: tmNum 1 and row 3 holding 2 differ, so both the acute
			// projectile and this object are destroyed.
			if(tmNum != conflictModeCount.cyloPlayerCount[3, 0])
			{ RuleOfDeath(other, 0); }
		}
		
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "acute" 
		&& other.transform.parent.gameObject.name == "acutePlayerFivRight(Clone)")
		{
			if(tmNum != conflictModeCount.cyloPlayerCount[4, 0])
			{ RuleOfDeath(other, 0); }
		}
		
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "acute" 
		&& other.transform.parent.gameObject.name == "acutePlayerSixRight(Clone)")
		{
			if(tmNum != conflictModeCount.cyloPlayerCount[5, 0])
			{ RuleOfDeath(other, 0); }
		}
		
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "acute" 
		&& other.transform.parent.gameObject.name == "acutePlayerSevRight(Clone)")
		{
			if(tmNum != conflictModeCount.cyloPlayerCount[6, 0])
			{ RuleOfDeath(other, 0); }
		}
		
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "acute" 
		&& other.transform.parent.gameObject.name == "acutePlayerEigRight(Clone)")
		{
			if(tmNum != conflictModeCount.cyloPlayerCount[7, 0])
			{ RuleOfDeath(other, 0); }
		}
		
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "acute" 
		&& other.transform.parent.gameObject.name == "acutePlayerNinRight(Clone)")
		{
			// Nin goes with row 8.
			if(tmNum != conflictModeCount.cyloPlayerCount[8, 0])
			{ RuleOfDeath(other, 0); }
		}
				
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "acute" 
		&& other.transform.parent.gameObject.name == "acutePlayerTenRight(Clone)")
		{
			// Ten goes with row 9. This spelled-out suffix replaces PX in the name-based groups.
			if(tmNum != conflictModeCount.cyloPlayerCount[9, 0])
			{ RuleOfDeath(other, 0); }
		}
		
		
		// Acute Mega projectiles keep the "acute" tag but go back to P1 to PX numbering. They pass
		// 0, so they are removed on impact like the plain acute shots.
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "acute"
		&& other.transform.parent.gameObject.name == "acuteMegaP1(Clone)")
		{
			if(tmNum != conflictModeCount.cyloPlayerCount[0, 0])
			{ RuleOfDeath(other, 0); }
		}
		
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "acute" 
		&& other.transform.parent.gameObject.name == "acuteMegaP2(Clone)")
		{
			if(tmNum != conflictModeCount.cyloPlayerCount[1, 0])
			{ RuleOfDeath(other, 0); }
		}
		
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "acute" 
		&& other.transform.parent.gameObject.name == "acuteMegaP3(Clone)")
		{
			if(tmNum != conflictModeCount.cyloPlayerCount[2, 0])
			{ RuleOfDeath(other, 0); }
		}
		
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "acute" 
		&& other.transform.parent.gameObject.name == "acuteMegaP4(Clone)")
		{
			// Row 3 for acuteMegaP4.
			if(tmNum != conflictModeCount.cyloPlayerCount[3, 0])
			{ RuleOfDeath(other, 0); }
		}
		
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "acute" 
		&& other.transform.parent.gameObject.name == "acuteMegaP5(Clone)")
		{
			if(tmNum != conflictModeCount.cyloPlayerCount[4, 0])
			{ RuleOfDeath(other, 0); }
		}
		
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "acute" 
		&& other.transform.parent.gameObject.name == "acuteMegaP6(Clone)")
		{
			if(tmNum != conflictModeCount.cyloPlayerCount[5, 0])
			{ RuleOfDeath(other, 0); }
		}
		
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "acute" 
		&& other.transform.parent.gameObject.name == "acuteMegaP7(Clone)")
		{
			if(tmNum != conflictModeCount.cyloPlayerCount[6, 0])
			{ RuleOfDeath(other, 0); }
		}
		
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "acute" 
		&& other.transform.parent.gameObject.name == "acuteMegaP8(Clone)")
		{
			if(tmNum != conflictModeCount.cyloPlayerCount[7, 0])
			{ RuleOfDeath(other, 0); }
		}
		
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "acute" 
		&& other.transform.parent.gameObject.name == "acuteMegaP9(Clone)")
		{
			if(tmNum != conflictModeCount.cyloPlayerCount[8, 0])
			{ RuleOfDeath(other, 0); }
		}
				
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "acute" 
		&& other.transform.parent.gameObject.name == "acuteMegaPX(Clone)")
		{
			// acuteMegaPX and row 9.
			if(tmNum != conflictModeCount.cyloPlayerCount[9, 0])
			{ RuleOfDeath(other, 0); }
		}
		
		
		/********************************************/
		// Shards
		/********************************************/
				
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "shard"
		&& other.transform.parent.gameObject.name == "shardPlayerOne(Clone)")
		{
			// Shards use the "shard" parent tag and spelled-out suffixes, One to Ten. They pass 0,
			// so each accepted shard is used up by the hit.
			if(tmNum != conflictModeCount.cyloPlayerCount[0, 0])
			{ RuleOfDeath(other, 0); }
		}
		
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "shard" 
		&& other.transform.parent.gameObject.name == "shardPlayerTwo(Clone)")
		{
			// Two goes with row 1. Example: tmNum 3 and row 1 holding 3 are equal, so the shard
			// passes through and this object stays.
			if(tmNum != conflictModeCount.cyloPlayerCount[1, 0])
			{ RuleOfDeath(other, 0); }
		}
		
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "shard" 
		&& other.transform.parent.gameObject.name == "shardPlayerThr(Clone)")
		{
			if(tmNum != conflictModeCount.cyloPlayerCount[2, 0])
			{ RuleOfDeath(other, 0); }
		}
		
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "shard" 
		&& other.transform.parent.gameObject.name == "shardPlayerFor(Clone)")
		{
			if(tmNum != conflictModeCount.cyloPlayerCount[3, 0])
			{ RuleOfDeath(other, 0); }
		}
		
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "shard" 
		&& other.transform.parent.gameObject.name == "shardPlayerFiv(Clone)")
		{
			if(tmNum != conflictModeCount.cyloPlayerCount[4, 0])
			{ RuleOfDeath(other, 0); }
		}
		
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "shard" 
		&& other.transform.parent.gameObject.name == "shardPlayerSix(Clone)")
		{
			if(tmNum != conflictModeCount.cyloPlayerCount[5, 0])
			{ RuleOfDeath(other, 0); }
		}
		
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "shard" 
		&& other.transform.parent.gameObject.name == "shardPlayerSev(Clone)" )
		{
			// Sev goes with row 6, with the same comparison as the other shard blocks.
			if(tmNum != conflictModeCount.cyloPlayerCount[6, 0])
			{ RuleOfDeath(other, 0); }
		}
		
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "shard" 
		&& other.transform.parent.gameObject.name == "shardPlayerEig(Clone)")
		{
			if(tmNum != conflictModeCount.cyloPlayerCount[7, 0])
			{ RuleOfDeath(other, 0); }
		}
		
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "shard" 
		&& other.transform.parent.gameObject.name == "shardPlayerNin(Clone)")
		{
			if(tmNum != conflictModeCount.cyloPlayerCount[8, 0])
			{ RuleOfDeath(other, 0); }
		}
				
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "shard" 
		&& other.transform.parent.gameObject.name == "shardPlayerTen(Clone)")
		{
			// Ten goes with row 9.
			if(tmNum != conflictModeCount.cyloPlayerCount[9, 0])
			{ RuleOfDeath(other, 0); }
		}
		
		
		// Shard Mega prefabs share the "shard" tag. Their names start with "shardMega" rather than
		// "shardPlayer", so the two sets never overlap. They also pass 0.
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "shard"
		&& other.transform.parent.gameObject.name == "shardMegaP1(Clone)")
		{
			if(tmNum != conflictModeCount.cyloPlayerCount[0, 0])
			{ RuleOfDeath(other, 0); }
		}
		
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "shard" 
		&& other.transform.parent.gameObject.name == "shardMegaP2(Clone)")
		{
			if(tmNum != conflictModeCount.cyloPlayerCount[1, 0])
			{ RuleOfDeath(other, 0); }
		}
		
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "shard" 
		&& other.transform.parent.gameObject.name == "shardMegaP3(Clone)")
		{
			if(tmNum != conflictModeCount.cyloPlayerCount[2, 0])
			{ RuleOfDeath(other, 0); }
		}
		
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "shard" 
		&& other.transform.parent.gameObject.name == "shardMegaP4(Clone)")
		{
			if(tmNum != conflictModeCount.cyloPlayerCount[3, 0])
			{ RuleOfDeath(other, 0); }
		}
		
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "shard" 
		&& other.transform.parent.gameObject.name == "shardMegaP5(Clone)")
		{
			// Row 4 for shardMegaP5.
			if(tmNum != conflictModeCount.cyloPlayerCount[4, 0])
			{ RuleOfDeath(other, 0); }
		}
		
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "shard" 
		&& other.transform.parent.gameObject.name == "shardMegaP6(Clone)")
		{
			if(tmNum != conflictModeCount.cyloPlayerCount[5, 0])
			{ RuleOfDeath(other, 0); }
		}
		
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "shard" 
		&& other.transform.parent.gameObject.name == "shardMegaP7(Clone)")
		{
			if(tmNum != conflictModeCount.cyloPlayerCount[6, 0])
			{ RuleOfDeath(other, 0); }
		}
		
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "shard" 
		&& other.transform.parent.gameObject.name == "shardMegaP8(Clone)")
		{
			if(tmNum != conflictModeCount.cyloPlayerCount[7, 0])
			{ RuleOfDeath(other, 0); }
		}
		
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "shard" 
		&& other.transform.parent.gameObject.name == "shardMegaP9(Clone)")
		{
			if(tmNum != conflictModeCount.cyloPlayerCount[8, 0])
			{ RuleOfDeath(other, 0); }
		}
		
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "shard" 
		&& other.transform.parent.gameObject.name == "shardMegaPX(Clone)")
		{
			// shardMegaPX and row 9.
			if(tmNum != conflictModeCount.cyloPlayerCount[9, 0])
			{ RuleOfDeath(other, 0); }
		}
				
				
		/********************************************/
		// Flames
		/********************************************/
				
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "flames"
		&& other.transform.parent.gameObject.name == "flamesPlayerOne(Clone)")
		{
			// Flames pass 1, so the flame object survives contact and can trigger other objects
			// while this one is destroyed. Unlike most groups here, there is no separate Mega
			// flames block.
			if(tmNum != conflictModeCount.cyloPlayerCount[0, 0])
			{ RuleOfDeath(other, 1); }
		}
		
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "flames" 
		&& other.transform.parent.gameObject.name == "flamesPlayerTwo(Clone)")
		{
			// Two goes with row 1. Example: tmNum 1 and row 1 holding 2 differ, so only this
			// object is destroyed.
			if(tmNum != conflictModeCount.cyloPlayerCount[1, 0])
			{ RuleOfDeath(other, 1); }
		}
		
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "flames" 
		&& other.transform.parent.gameObject.name == "flamesPlayerThr(Clone)")
		{
			if(tmNum != conflictModeCount.cyloPlayerCount[2, 0])
			{ RuleOfDeath(other, 1); }
		}
		
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "flames" 
		&& other.transform.parent.gameObject.name == "flamesPlayerFor(Clone)")
		{
			if(tmNum != conflictModeCount.cyloPlayerCount[3, 0])
			{ RuleOfDeath(other, 1); }
		}
		
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "flames" 
		&& other.transform.parent.gameObject.name == "flamesPlayerFiv(Clone)")
		{
			if(tmNum != conflictModeCount.cyloPlayerCount[4, 0])
			{ RuleOfDeath(other, 1); }
		}
		
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "flames" 
		&& other.transform.parent.gameObject.name == "flamesPlayerSix(Clone)")
		{
			if(tmNum != conflictModeCount.cyloPlayerCount[5, 0])
			{ RuleOfDeath(other, 1); }
		}
		
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "flames" 
		&& other.transform.parent.gameObject.name == "flamesPlayerSev(Clone)" )
		{
			// Sev goes with row 6, passing 1.
			if(tmNum != conflictModeCount.cyloPlayerCount[6, 0])
			{ RuleOfDeath(other, 1); }
		}
		
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "flames" 
		&& other.transform.parent.gameObject.name == "flamesPlayerEig(Clone)")
		{
			if(tmNum != conflictModeCount.cyloPlayerCount[7, 0])
			{ RuleOfDeath(other, 1); }
		}
		
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "flames" 
		&& other.transform.parent.gameObject.name == "flamesPlayerNin(Clone)")
		{
			if(tmNum != conflictModeCount.cyloPlayerCount[8, 0])
			{ RuleOfDeath(other, 1); }
		}
				
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "flames" 
		&& other.transform.parent.gameObject.name == "flamesPlayerTen(Clone)")
		{
			// Ten goes with row 9.
			if(tmNum != conflictModeCount.cyloPlayerCount[9, 0])
			{ RuleOfDeath(other, 1); }
		}
		
		
		/********************************************/
		// Gamma Bolt
		/********************************************/
		
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "gamma"
		&& other.transform.parent.gameObject.name == "gammaPlayerOne(Clone)")
		{
			// Gamma projectiles, tagged "gamma", pass 1 and survive the hit, like flames.
			if(tmNum != conflictModeCount.cyloPlayerCount[0, 0])
			{ RuleOfDeath(other, 1); }
		}
		
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "gamma" 
		&& other.transform.parent.gameObject.name == "gammaPlayerTwo(Clone)")
		{
			if(tmNum != conflictModeCount.cyloPlayerCount[1, 0])
			{ RuleOfDeath(other, 1); }
		}
		
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "gamma" 
		&& other.transform.parent.gameObject.name == "gammaPlayerThr(Clone)")
		{
			if(tmNum != conflictModeCount.cyloPlayerCount[2, 0])
			{ RuleOfDeath(other, 1); }
		}
		
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "gamma" 
		&& other.transform.parent.gameObject.name == "gammaPlayerFor(Clone)")
		{
			if(tmNum != conflictModeCount.cyloPlayerCount[3, 0])
			{ RuleOfDeath(other, 1); }
		}
		
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "gamma" 
		&& other.transform.parent.gameObject.name == "gammaPlayerFiv(Clone)")
		{
			// Fiv goes with row 4.
			if(tmNum != conflictModeCount.cyloPlayerCount[4, 0])
			{ RuleOfDeath(other, 1); }
		}
		
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "gamma" 
		&& other.transform.parent.gameObject.name == "gammaPlayerSix(Clone)")
		{
			if(tmNum != conflictModeCount.cyloPlayerCount[5, 0])
			{ RuleOfDeath(other, 1); }
		}
		
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "gamma" 
		&& other.transform.parent.gameObject.name == "gammaPlayerSev(Clone)" )
		{
			if(tmNum != conflictModeCount.cyloPlayerCount[6, 0])
			{ RuleOfDeath(other, 1); }
		}
		
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "gamma" 
		&& other.transform.parent.gameObject.name == "gammaPlayerEig(Clone)")
		{
			if(tmNum != conflictModeCount.cyloPlayerCount[7, 0])
			{ RuleOfDeath(other, 1); }
		}
		
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "gamma" 
		&& other.transform.parent.gameObject.name == "gammaPlayerNin(Clone)")
		{
			if(tmNum != conflictModeCount.cyloPlayerCount[8, 0])
			{ RuleOfDeath(other, 1); }
		}
				
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "gamma" 
		&& other.transform.parent.gameObject.name == "gammaPlayerTen(Clone)")
		{
			// Ten goes with row 9.
			if(tmNum != conflictModeCount.cyloPlayerCount[9, 0])
			{ RuleOfDeath(other, 1); }
		}
				
				
		/********************************************/
		// Xenon Splitters
		/********************************************/
		
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "xenonOne"
		&& other.transform.parent.gameObject.name == "xenonPrimaryPlayerOne(Clone)")
		{
			// Xenon primary projectiles need the tag "xenonOne" and pass 0, so they are destroyed
			// on impact.
			if(tmNum != conflictModeCount.cyloPlayerCount[0, 0])
			{ RuleOfDeath(other, 0); }
		}
		
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "xenonOne" 
		&& other.transform.parent.gameObject.name == "xenonPrimaryPlayerTwo(Clone)")
		{
			if(tmNum != conflictModeCount.cyloPlayerCount[1, 0])
			{ RuleOfDeath(other, 0); }
		}
		
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "xenonOne" 
		&& other.transform.parent.gameObject.name == "xenonPrimaryPlayerThr(Clone)")
		{
			if(tmNum != conflictModeCount.cyloPlayerCount[2, 0])
			{ RuleOfDeath(other, 0); }
		}
		
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "xenonOne" 
		&& other.transform.parent.gameObject.name == "xenonPrimaryPlayerFor(Clone)")
		{
			if(tmNum != conflictModeCount.cyloPlayerCount[3, 0])
			{ RuleOfDeath(other, 0); }
		}
		
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "xenonOne" 
		&& other.transform.parent.gameObject.name == "xenonPrimaryPlayerFiv(Clone)")
		{
			// Fiv goes with row 4. Example: tmNum 2 and row 4 holding 1 differ, so both objects
			// go.
			if(tmNum != conflictModeCount.cyloPlayerCount[4, 0])
			{ RuleOfDeath(other, 0); }
		}
		
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "xenonOne" 
		&& other.transform.parent.gameObject.name == "xenonPrimaryPlayerSix(Clone)")
		{
			if(tmNum != conflictModeCount.cyloPlayerCount[5, 0])
			{ RuleOfDeath(other, 0); }
		}
		
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "xenonOne" 
		&& other.transform.parent.gameObject.name == "xenonPrimaryPlayerSev(Clone)" )
		{
			if(tmNum != conflictModeCount.cyloPlayerCount[6, 0])
			{ RuleOfDeath(other, 0); }
		}
		
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "xenonOne" 
		&& other.transform.parent.gameObject.name == "xenonPrimaryPlayerEig(Clone)")
		{
			if(tmNum != conflictModeCount.cyloPlayerCount[7, 0])
			{ RuleOfDeath(other, 0); }
		}
		
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "xenonOne" 
		&& other.transform.parent.gameObject.name == "xenonPrimaryPlayerNin(Clone)")
		{
			if(tmNum != conflictModeCount.cyloPlayerCount[8, 0])
			{ RuleOfDeath(other, 0); }
		}
				
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "xenonOne" 
		&& other.transform.parent.gameObject.name == "xenonPrimaryPlayerTen(Clone)")
		{
			// Ten goes with row 9.
			if(tmNum != conflictModeCount.cyloPlayerCount[9, 0])
			{ RuleOfDeath(other, 0); }
		}
		
		
		// Xenon secondary projectiles need a different tag, "xenonTwo". A secondary prefab tagged
		// "xenonOne" would match no block at all, because each block tests tag and name together.
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "xenonTwo"
		&& other.transform.parent.gameObject.name == "xenonSecondaryPlayerOne(Clone)")
		{
			if(tmNum != conflictModeCount.cyloPlayerCount[0, 0])
			{ RuleOfDeath(other, 0); }
		}
		
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "xenonTwo" 
		&& other.transform.parent.gameObject.name == "xenonSecondaryPlayerTwo(Clone)")
		{
			if(tmNum != conflictModeCount.cyloPlayerCount[1, 0])
			{ RuleOfDeath(other, 0); }
		}
		
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "xenonTwo" 
		&& other.transform.parent.gameObject.name == "xenonSecondaryPlayerThr(Clone)")
		{
			if(tmNum != conflictModeCount.cyloPlayerCount[2, 0])
			{ RuleOfDeath(other, 0); }
		}
		
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "xenonTwo" 
		&& other.transform.parent.gameObject.name == "xenonSecondaryPlayerFor(Clone)")
		{
			// For goes with row 3.
			if(tmNum != conflictModeCount.cyloPlayerCount[3, 0])
			{ RuleOfDeath(other, 0); }
		}
		
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "xenonTwo" 
		&& other.transform.parent.gameObject.name == "xenonSecondaryPlayerFiv(Clone)")
		{
			if(tmNum != conflictModeCount.cyloPlayerCount[4, 0])
			{ RuleOfDeath(other, 0); }
		}
		
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "xenonTwo" 
		&& other.transform.parent.gameObject.name == "xenonSecondaryPlayerSix(Clone)")
		{
			if(tmNum != conflictModeCount.cyloPlayerCount[5, 0])
			{ RuleOfDeath(other, 0); }
		}
		
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "xenonTwo" 
		&& other.transform.parent.gameObject.name == "xenonSecondaryPlayerSev(Clone)" )
		{
			if(tmNum != conflictModeCount.cyloPlayerCount[6, 0])
			{ RuleOfDeath(other, 0); }
		}
		
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "xenonTwo" 
		&& other.transform.parent.gameObject.name == "xenonSecondaryPlayerEig(Clone)" )
		{
			if(tmNum != conflictModeCount.cyloPlayerCount[7, 0])
			{ RuleOfDeath(other, 0); }
		}
		
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "xenonTwo" 
		&& other.transform.parent.gameObject.name == "xenonSecondaryPlayerNin(Clone)")
		{
			if(tmNum != conflictModeCount.cyloPlayerCount[8, 0])
			{ RuleOfDeath(other, 0); }
		}
				
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "xenonTwo" 
		&& other.transform.parent.gameObject.name == "xenonSecondaryPlayerTen(Clone)")
		{
			// Ten goes with row 9, passing 0 like the primary group.
			if(tmNum != conflictModeCount.cyloPlayerCount[9, 0])
			{ RuleOfDeath(other, 0); }
		}
		
		
		/********************************************/
		// Hydro Chloric Xplode
		/********************************************/
		
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "hydroOne"
		&& other.transform.parent.gameObject.name == "hydroChloricPlayerOne(Clone)")
		{
			// Hydro projectiles need the tag "hydroOne" and pass 0.
			if(tmNum != conflictModeCount.cyloPlayerCount[0, 0])
			{ RuleOfDeath(other, 0); }
		}
		
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "hydroOne" 
		&& other.transform.parent.gameObject.name == "hydroChloricPlayerTwo(Clone)")
		{
			if(tmNum != conflictModeCount.cyloPlayerCount[1, 0])
			{ RuleOfDeath(other, 0); }
		}
		
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "hydroOne" 
		&& other.transform.parent.gameObject.name == "hydroChloricPlayerThr(Clone)")
		{
			if(tmNum != conflictModeCount.cyloPlayerCount[2, 0])
			{ RuleOfDeath(other, 0); }
		}
		
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "hydroOne" 
		&& other.transform.parent.gameObject.name == "hydroChloricPlayerFor(Clone)")
		{
			if(tmNum != conflictModeCount.cyloPlayerCount[3, 0])
			{ RuleOfDeath(other, 0); }
		}
		
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "hydroOne" 
		&& other.transform.parent.gameObject.name == "hydroChloricPlayerFiv(Clone)")
		{
			// Fiv goes with row 4.
			if(tmNum != conflictModeCount.cyloPlayerCount[4, 0])
			{ RuleOfDeath(other, 0); }
		}
		
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "hydroOne" 
		&& other.transform.parent.gameObject.name == "hydroChloricPlayerSix(Clone)")
		{
			if(tmNum != conflictModeCount.cyloPlayerCount[5, 0])
			{ RuleOfDeath(other, 0); }
		}
		
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "hydroOne" 
		&& other.transform.parent.gameObject.name == "hydroChloricPlayerSev(Clone)" )
		{
			if(tmNum != conflictModeCount.cyloPlayerCount[6, 0])
			{ RuleOfDeath(other, 0); }
		}
		
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "hydroOne" 
		&& other.transform.parent.gameObject.name == "hydroChloricPlayerEig(Clone)")
		{
			if(tmNum != conflictModeCount.cyloPlayerCount[7, 0])
			{ RuleOfDeath(other, 0); }
		}
		
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "hydroOne" 
		&& other.transform.parent.gameObject.name == "hydroChloricPlayerNin(Clone)")
		{
			if(tmNum != conflictModeCount.cyloPlayerCount[8, 0])
			{ RuleOfDeath(other, 0); }
		}
				
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "hydroOne" 
		&& other.transform.parent.gameObject.name == "hydroChloricPlayerTen(Clone)")
		{
			// Ten goes with row 9.
			if(tmNum != conflictModeCount.cyloPlayerCount[9, 0])
			{ RuleOfDeath(other, 0); }
		}
				
		
		/********************************************/
		// Hydro Chloric Blob
		/********************************************/
		
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "hydroBlob" 
		&& other.transform.parent.gameObject.name == "hydroChloricMegaP1(Clone)")
		{
			// The Mega hydro variant has its own tag, "hydroBlob", unlike the acute and shard Mega
			// variants, which share their plain group's tag. Its names use P1 to PX, and it passes
			// 0.
			if(tmNum != conflictModeCount.cyloPlayerCount[0, 0])
			{ RuleOfDeath(other, 0); }
		}
		
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "hydroBlob" 
		&& other.transform.parent.gameObject.name == "hydroChloricMegaP2(Clone)")
		{
			if(tmNum != conflictModeCount.cyloPlayerCount[1, 0])
			{ RuleOfDeath(other, 0); }
		}
		
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "hydroBlob" 
		&& other.transform.parent.gameObject.name == "hydroChloricMegaP3(Clone)")
		{
			if(tmNum != conflictModeCount.cyloPlayerCount[2, 0])
			{ RuleOfDeath(other, 0); }
		}
		
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "hydroBlob" 
		&& other.transform.parent.gameObject.name == "hydroChloricMegaP4(Clone)")
		{
			if(tmNum != conflictModeCount.cyloPlayerCount[3, 0])
			{ RuleOfDeath(other, 0); }
		}
		
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "hydroBlob" 
		&& other.transform.parent.gameObject.name == "hydroChloricMegaP5(Clone)")
		{
			// Row 4 for hydroChloricMegaP5.
			if(tmNum != conflictModeCount.cyloPlayerCount[4, 0])
			{ RuleOfDeath(other, 0); }
		}
		
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "hydroBlob" 
		&& other.transform.parent.gameObject.name == "hydroChloricMegaP6(Clone)")
		{
			if(tmNum != conflictModeCount.cyloPlayerCount[5, 0])
			{ RuleOfDeath(other, 0); }
		}
		
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "hydroBlob" 
		&& other.transform.parent.gameObject.name == "hydroChloricMegaP7(Clone)" )
		{
			if(tmNum != conflictModeCount.cyloPlayerCount[6, 0])
			{ RuleOfDeath(other, 0); }
		}
		
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "hydroBlob" 
		&& other.transform.parent.gameObject.name == "hydroChloricMegaP8(Clone)")
		{
			if(tmNum != conflictModeCount.cyloPlayerCount[7, 0])
			{ RuleOfDeath(other, 0); }
		}
		
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "hydroBlob" 
		&& other.transform.parent.gameObject.name == "hydroChloricMegaP9(Clone)")
		{
			if(tmNum != conflictModeCount.cyloPlayerCount[8, 0])
			{ RuleOfDeath(other, 0); }
		}
				
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "hydroBlob" 
		&& other.transform.parent.gameObject.name == "hydroChloricMegaPX(Clone)")
		{
			// hydroChloricMegaPX and row 9.
			if(tmNum != conflictModeCount.cyloPlayerCount[9, 0])
			{ RuleOfDeath(other, 0); }
		}
				
				
		/********************************************/
		// Micro Nova
		/********************************************/
		
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "micronova"
		&& other.transform.parent.gameObject.name == "microNovaPlayerOne(Clone)")
		{
			// Tag "micronova" is all lower case, unlike "hyperNova" below. Because the comparison
			// is exact, a prefab tagged "microNova" matches nothing. These projectiles pass 1 and
			// stay in play.
			if(tmNum != conflictModeCount.cyloPlayerCount[0, 0])
			{ RuleOfDeath(other, 1); }
		}
		
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "micronova" 
		&& other.transform.parent.gameObject.name == "microNovaPlayerTwo(Clone)")
		{
			if(tmNum != conflictModeCount.cyloPlayerCount[1, 0])
			{ RuleOfDeath(other, 1); }
		}
		
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "micronova" 
		&& other.transform.parent.gameObject.name == "microNovaPlayerThr(Clone)")
		{
			if(tmNum != conflictModeCount.cyloPlayerCount[2, 0])
			{ RuleOfDeath(other, 1); }
		}
		
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "micronova" 
		&& other.transform.parent.gameObject.name == "microNovaPlayerFor(Clone)")
		{
			if(tmNum != conflictModeCount.cyloPlayerCount[3, 0])
			{ RuleOfDeath(other, 1); }
		}
		
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "micronova" 
		&& other.transform.parent.gameObject.name == "microNovaPlayerFiv(Clone)")
		{
			// Fiv goes with row 4. Example: tmNum 4 and row 4 holding 4 are equal, so nothing
			// happens.
			if(tmNum != conflictModeCount.cyloPlayerCount[4, 0])
			{ RuleOfDeath(other, 1); }
		}
		
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "micronova" 
		&& other.transform.parent.gameObject.name == "microNovaPlayerSix(Clone)")
		{
			if(tmNum != conflictModeCount.cyloPlayerCount[5, 0])
			{ RuleOfDeath(other, 1); }
		}
		
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "micronova" 
		&& other.transform.parent.gameObject.name == "microNovaPlayerSev(Clone)" )
		{
			if(tmNum != conflictModeCount.cyloPlayerCount[6, 0])
			{ RuleOfDeath(other, 1); }
		}
		
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "micronova" 
		&& other.transform.parent.gameObject.name == "microNovaPlayerEig(Clone)")
		{
			if(tmNum != conflictModeCount.cyloPlayerCount[7, 0])
			{ RuleOfDeath(other, 1); }
		}
		
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "micronova" 
		&& other.transform.parent.gameObject.name == "microNovaPlayerNin(Clone)")
		{
			if(tmNum != conflictModeCount.cyloPlayerCount[8, 0])
			{ RuleOfDeath(other, 1); }
		}
				
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "micronova" 
		&& other.transform.parent.gameObject.name == "microNovaPlayerTen(Clone)")
		{
			// Ten goes with row 9.
			if(tmNum != conflictModeCount.cyloPlayerCount[9, 0])
			{ RuleOfDeath(other, 1); }
		}
				
				
		/********************************************/
		// Hyper Nova
		/********************************************/
		
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "hyperNova"
		&& other.transform.parent.gameObject.name == "hyperNovaPlayerOne(Clone)")
		{
			// Hyper nova projectiles, tagged "hyperNova", pass 1 and survive the hit.
			if(tmNum != conflictModeCount.cyloPlayerCount[0, 0])
			{ RuleOfDeath(other, 1); }
		}
		
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "hyperNova" 
		&& other.transform.parent.gameObject.name == "hyperNovaPlayerTwo(Clone)")
		{
			if(tmNum != conflictModeCount.cyloPlayerCount[1, 0])
			{ RuleOfDeath(other, 1); }
		}
		
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "hyperNova" 
		&& other.transform.parent.gameObject.name == "hyperNovaPlayerThr(Clone)")
		{
			if(tmNum != conflictModeCount.cyloPlayerCount[2, 0])
			{ RuleOfDeath(other, 1); }
		}
		
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "hyperNova" 
		&& other.transform.parent.gameObject.name == "hyperNovaPlayerFor(Clone)")
		{
			if(tmNum != conflictModeCount.cyloPlayerCount[3, 0])
			{ RuleOfDeath(other, 1); }
		}
		
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "hyperNova" 
		&& other.transform.parent.gameObject.name == "hyperNovaPlayerFiv(Clone)")
		{
			// Fiv goes with row 4.
			if(tmNum != conflictModeCount.cyloPlayerCount[4, 0])
			{ RuleOfDeath(other, 1); }
		}
		
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "hyperNova" 
		&& other.transform.parent.gameObject.name == "hyperNovaPlayerSix(Clone)")
		{
			if(tmNum != conflictModeCount.cyloPlayerCount[5, 0])
			{ RuleOfDeath(other, 1); }
		}
		
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "hyperNova" 
		&& other.transform.parent.gameObject.name == "hyperNovaPlayerSev(Clone)" )
		{
			if(tmNum != conflictModeCount.cyloPlayerCount[6, 0])
			{ RuleOfDeath(other, 1); }
		}
		
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "hyperNova" 
		&& other.transform.parent.gameObject.name == "hyperNovaPlayerEig(Clone)")
		{
			if(tmNum != conflictModeCount.cyloPlayerCount[7, 0])
			{ RuleOfDeath(other, 1); }
		}
		
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "hyperNova" 
		&& other.transform.parent.gameObject.name == "hyperNovaPlayerNin(Clone)")
		{
			if(tmNum != conflictModeCount.cyloPlayerCount[8, 0])
			{ RuleOfDeath(other, 1); }
		}
				
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "hyperNova" 
		&& other.transform.parent.gameObject.name == "hyperNovaPlayerTen(Clone)")
		{
			// Ten goes with row 9.
			if(tmNum != conflictModeCount.cyloPlayerCount[9, 0])
			{ RuleOfDeath(other, 1); }
		}
				
				
		/********************************************/
		// Hyper Glow
		/********************************************/
		
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "hyperGlow"
		&& other.transform.parent.gameObject.name == "hyperGlowPlayerOne(Clone)")
		{
			// Hyper glow projectiles, tagged "hyperGlow", also pass 1, so only this object is
			// removed.
			if(tmNum != conflictModeCount.cyloPlayerCount[0, 0])
			{ RuleOfDeath(other, 1); }
		}
		
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "hyperGlow" 
		&& other.transform.parent.gameObject.name == "hyperGlowPlayerTwo(Clone)")
		{
			if(tmNum != conflictModeCount.cyloPlayerCount[1, 0])
			{ RuleOfDeath(other, 1); }
		}
		
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "hyperGlow" 
		&& other.transform.parent.gameObject.name == "hyperGlowPlayerThr(Clone)")
		{
			if(tmNum != conflictModeCount.cyloPlayerCount[2, 0])
			{ RuleOfDeath(other, 1); }
		}
		
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "hyperGlow" 
		&& other.transform.parent.gameObject.name == "hyperGlowPlayerFor(Clone)")
		{
			if(tmNum != conflictModeCount.cyloPlayerCount[3, 0])
			{ RuleOfDeath(other, 1); }
		}
		
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "hyperGlow" 
		&& other.transform.parent.gameObject.name == "hyperGlowPlayerFiv(Clone)")
		{
			// Fiv goes with row 4.
			if(tmNum != conflictModeCount.cyloPlayerCount[4, 0])
			{ RuleOfDeath(other, 1); }
		}
		
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "hyperGlow" 
		&& other.transform.parent.gameObject.name == "hyperGlowPlayerSix(Clone)")
		{
			if(tmNum != conflictModeCount.cyloPlayerCount[5, 0])
			{ RuleOfDeath(other, 1); }
		}
		
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "hyperGlow" 
		&& other.transform.parent.gameObject.name == "hyperGlowPlayerSev(Clone)" )
		{
			if(tmNum != conflictModeCount.cyloPlayerCount[6, 0])
			{ RuleOfDeath(other, 1); }
		}
		
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "hyperGlow" 
		&& other.transform.parent.gameObject.name == "hyperGlowPlayerEig(Clone)")
		{
			if(tmNum != conflictModeCount.cyloPlayerCount[7, 0])
			{ RuleOfDeath(other, 1); }
		}
		
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "hyperGlow" 
		&& other.transform.parent.gameObject.name == "hyperGlowPlayerNin(Clone)")
		{
			if(tmNum != conflictModeCount.cyloPlayerCount[8, 0])
			{ RuleOfDeath(other, 1); }
		}
				
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "hyperGlow" 
		&& other.transform.parent.gameObject.name == "hyperGlowPlayerTen(Clone)")
		{
			// Ten goes with row 9.
			if(tmNum != conflictModeCount.cyloPlayerCount[9, 0])
			{ RuleOfDeath(other, 1); }
		}

		
		/********************************************/
		// Kamik Nova
		/********************************************/
		
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "kamikNova"
		&& other.transform.parent.gameObject.name == "kamikNovaPlayerOne(Clone)")
		{
			// Kamik nova projectiles, tagged "kamikNova", pass 1.
			if(tmNum != conflictModeCount.cyloPlayerCount[0, 0])
			{ RuleOfDeath(other, 1); }
		}
		
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "kamikNova" 
		&& other.transform.parent.gameObject.name == "kamikNovaPlayerTwo(Clone)")
		{
			if(tmNum != conflictModeCount.cyloPlayerCount[1, 0])
			{ RuleOfDeath(other, 1); }
		}
		
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "kamikNova" 
		&& other.transform.parent.gameObject.name == "kamikNovaPlayerThr(Clone)")
		{
			if(tmNum != conflictModeCount.cyloPlayerCount[2, 0])
			{ RuleOfDeath(other, 1); }
		}
		
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "kamikNova" 
		&& other.transform.parent.gameObject.name == "kamikNovaPlayerFor(Clone)")
		{
			if(tmNum != conflictModeCount.cyloPlayerCount[3, 0])
			{ RuleOfDeath(other, 1); }
		}
		
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "kamikNova" 
		&& other.transform.parent.gameObject.name == "kamikNovaPlayerFiv(Clone)")
		{
			// Fiv goes with row 4. Example: tmNum 1 and row 4 holding 3 differ, so this object is
			// destroyed and the projectile is kept.
			if(tmNum != conflictModeCount.cyloPlayerCount[4, 0])
			{ RuleOfDeath(other, 1); }
		}
		
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "kamikNova" 
		&& other.transform.parent.gameObject.name == "kamikNovaPlayerSix(Clone)")
		{
			if(tmNum != conflictModeCount.cyloPlayerCount[5, 0])
			{ RuleOfDeath(other, 1); }
		}
		
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "kamikNova" 
		&& other.transform.parent.gameObject.name == "kamikNovaPlayerSev(Clone)" )
		{
			if(tmNum != conflictModeCount.cyloPlayerCount[6, 0])
			{ RuleOfDeath(other, 1); }
		}
		
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "kamikNova" 
		&& other.transform.parent.gameObject.name == "kamikNovaPlayerEig(Clone)")
		{
			if(tmNum != conflictModeCount.cyloPlayerCount[7, 0])
			{ RuleOfDeath(other, 1); }
		}
		
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "kamikNova" 
		&& other.transform.parent.gameObject.name == "kamikNovaPlayerNin(Clone)")
		{
			if(tmNum != conflictModeCount.cyloPlayerCount[8, 0])
			{ RuleOfDeath(other, 1); }
		}
				
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "kamikNova" 
		&& other.transform.parent.gameObject.name == "kamikNovaPlayerTen(Clone)")
		{
			// Ten goes with row 9.
			if(tmNum != conflictModeCount.cyloPlayerCount[9, 0])
			{ RuleOfDeath(other, 1); }
		}

				
		/********************************************/
		// Kamik Glow
		/********************************************/
		
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "kamikGlow"
		&& other.transform.parent.gameObject.name == "kamikGlowPlayerOne(Clone)")
		{
			// Kamik glow projectiles, tagged "kamikGlow", pass 1 like the other nova and glow
			// groups.
			if(tmNum != conflictModeCount.cyloPlayerCount[0, 0])
			{ RuleOfDeath(other, 1); }
		}
		
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "kamikGlow" 
		&& other.transform.parent.gameObject.name == "kamikGlowPlayerTwo(Clone)")
		{
			if(tmNum != conflictModeCount.cyloPlayerCount[1, 0])
			{ RuleOfDeath(other, 1); }
		}
		
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "kamikGlow" 
		&& other.transform.parent.gameObject.name == "kamikGlowPlayerThr(Clone)")
		{
			if(tmNum != conflictModeCount.cyloPlayerCount[2, 0])
			{ RuleOfDeath(other, 1); }
		}
		
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "kamikGlow" 
		&& other.transform.parent.gameObject.name == "kamikGlowPlayerFor(Clone)")
		{
			if(tmNum != conflictModeCount.cyloPlayerCount[3, 0])
			{ RuleOfDeath(other, 1); }
		}
		
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "kamikGlow" 
		&& other.transform.parent.gameObject.name == "kamikGlowPlayerFiv(Clone)")
		{
			// Fiv goes with row 4.
			if(tmNum != conflictModeCount.cyloPlayerCount[4, 0])
			{ RuleOfDeath(other, 1); }
		}
		
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "kamikGlow" 
		&& other.transform.parent.gameObject.name == "kamikGlowPlayerSix(Clone)")
		{
			if(tmNum != conflictModeCount.cyloPlayerCount[5, 0])
			{ RuleOfDeath(other, 1); }
		}
		
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "kamikGlow" 
		&& other.transform.parent.gameObject.name == "kamikGlowPlayerSev(Clone)" )
		{
			if(tmNum != conflictModeCount.cyloPlayerCount[6, 0])
			{ RuleOfDeath(other, 1); }
		}
		
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "kamikGlow" 
		&& other.transform.parent.gameObject.name == "kamikGlowPlayerEig(Clone)")
		{
			if(tmNum != conflictModeCount.cyloPlayerCount[7, 0])
			{ RuleOfDeath(other, 1); }
		}
		
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "kamikGlow" 
		&& other.transform.parent.gameObject.name == "kamikGlowPlayerNin(Clone)")
		{
			if(tmNum != conflictModeCount.cyloPlayerCount[8, 0])
			{ RuleOfDeath(other, 1); }
		}
				
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "kamikGlow" 
		&& other.transform.parent.gameObject.name == "kamikGlowPlayerTen(Clone)")
		{
			// Ten goes with row 9.
			if(tmNum != conflictModeCount.cyloPlayerCount[9, 0])
			{ RuleOfDeath(other, 1); }
		}
		
		
		/********************************************/
		// Bursts
		/********************************************/
				
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "bursts"
		&& other.transform.parent.gameObject.name == "burstsPlayerOne(Clone)")
		{
			// Bursts, tagged "bursts", pass 0, so each accepted burst is destroyed together with
			// this object.
			if(tmNum != conflictModeCount.cyloPlayerCount[0, 0])
			{ RuleOfDeath(other, 0); }
		}
		
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "bursts" 
		&& other.transform.parent.gameObject.name == "burstsPlayerTwo(Clone)")
		{
			if(tmNum != conflictModeCount.cyloPlayerCount[1, 0])
			{ RuleOfDeath(other, 0); }
		}
		
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "bursts" 
		&& other.transform.parent.gameObject.name == "burstsPlayerThr(Clone)")
		{
			if(tmNum != conflictModeCount.cyloPlayerCount[2, 0])
			{ RuleOfDeath(other, 0); }
		}
		
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "bursts" 
		&& other.transform.parent.gameObject.name == "burstsPlayerFor(Clone)")
		{
			if(tmNum != conflictModeCount.cyloPlayerCount[3, 0])
			{ RuleOfDeath(other, 0); }
		}
		
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "bursts" 
		&& other.transform.parent.gameObject.name == "burstsPlayerFiv(Clone)")
		{
			// Fiv goes with row 4.
			if(tmNum != conflictModeCount.cyloPlayerCount[4, 0])
			{ RuleOfDeath(other, 0); }
		}
		
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "bursts" 
		&& other.transform.parent.gameObject.name == "burstsPlayerSix(Clone)")
		{
			if(tmNum != conflictModeCount.cyloPlayerCount[5, 0])
			{ RuleOfDeath(other, 0); }
		}
		
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "bursts" 
		&& other.transform.parent.gameObject.name == "burstsPlayerSev(Clone)" )
		{
			if(tmNum != conflictModeCount.cyloPlayerCount[6, 0])
			{ RuleOfDeath(other, 0); }
		}
		
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "bursts" 
		&& other.transform.parent.gameObject.name == "burstsPlayerEig(Clone)")
		{
			if(tmNum != conflictModeCount.cyloPlayerCount[7, 0])
			{ RuleOfDeath(other, 0); }
		}
		
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "bursts" 
		&& other.transform.parent.gameObject.name == "burstsPlayerNin(Clone)")
		{
			if(tmNum != conflictModeCount.cyloPlayerCount[8, 0])
			{ RuleOfDeath(other, 0); }
		}
				
		if(other.transform.parent != null && other.transform.parent.gameObject.tag == "bursts" 
		&& other.transform.parent.gameObject.name == "burstsPlayerTen(Clone)")
		{
			// Ten goes with row 9. This is the last check. A collider whose parent matches none of
			// the tag and name pairs above, including a correct name under a different tag, leaves
			// both objects untouched.
			if(tmNum != conflictModeCount.cyloPlayerCount[9, 0])
			{ RuleOfDeath(other, 0); }
		}
	}
	
	/// <summary>
	/// Ends this object after an accepted hit. When disintegrate is 0 it destroys the projectile
	/// first, and every call in this class passes either 0 or 1. All callers have already checked
	/// that other.transform.parent is not null, and the Destroy call below depends on that.
	/// </summary>
	void RuleOfDeath(Collider other, int disintegrate)
	{
		// Only exactly 0 removes the projectile. A value of 1, or any other nonzero value, leaves
		// it in the scene.
		if(disintegrate == 0)
		{
			// Destroys the parent rather than other.gameObject, so the whole projectile object
			// goes, including the child that holds the collider. Unity carries out Destroy after
			// the current update, so the rest of OnTriggerEnter still sees a live parent.
			Destroy(other.transform.parent.gameObject);
		}
		
		// Runs whatever disintegrate is, so every accepted hit ends this object. This component is
		// destroyed with it, so no further triggers are handled once the destruction completes.
		Destroy(gameObject);
	}
}
