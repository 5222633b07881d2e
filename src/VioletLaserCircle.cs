/*
 * Runs a short-lived spinning ring that damages other players. On Start it reads its owner from
 * its first child's tag and builds its look from that owner's health, energy and shield values in
 * the static ScoreCount store. On each frame it then drifts, spins and counts down to removing
 * itself after 1.375 s. Start must fill plNum first, because OnTriggerEnter uses it to decide
 * which players a contact may harm. In arena mode owners one to four cost the other three of those
 * players 12.5 health per match. In conflict mode owners one to ten cost the other nine players,
 * and a GreenRedCylo, 5 per match.
 */
using UnityEngine;

/// <summary>
/// Unity calls these callbacks on a MonoBehaviour: Start once before the first Update, Update once
/// per frame, and OnTriggerEnter whenever another collider starts to overlap a trigger on this
/// object. The fields below carry state from one callback to the next, and plNum is the link
/// between Start and OnTriggerEnter.
/// </summary>
public class VioletLaserCircle: MonoBehaviour {

	/// <summary>
	/// The three coordinates are public, so the Inspector shows them, but Start overwrites any
	/// value set there. Update refreshes them before it moves the ring, so after each frame they
	/// trail the transform by the step taken in that frame.
	/// </summary>
	public float violetLaserCircleXpos;
	public float violetLaserCircleYpos;
	public float violetLaserCircleZpos;
	
	/// <summary>
	/// Raw distance per 1/60 s before the division by 7.75 in Update. It is multiplied by frame
	/// time.
	/// </summary>
	public float violetLaserCircleMovement = 0.00005f;

    GameObject smallExplosion;
    /// <summary>
    /// Owner index from 1 to 10, set once in Start from the first child's tag. If that tag is none
    /// of the ten player tags, the value stays at its default of 0. OnTriggerEnter has no branch
    /// for 0, so such a ring damages no one.
    /// </summary>
    int plNum;
	
	/// <summary>
	/// Seconds of life left. Update lowers it by Time.deltaTime and destroys the ring once it
	/// reaches zero or below, so the ring lasts about 1.375 s whatever the frame rate.
	/// </summary>
	float violetLaserCircleBurnTimer = 1.375f;	
	/// <summary>
	/// Health taken per match in arena mode only; conflict mode uses a fixed 5 instead. Example: a
	/// player at 30 health matched once drops to 17.5, and matched twice in one entry drops to 5.
	/// </summary>
	float teamFireDamage = 12.5f;

    /// <summary>
    /// Runs once before the first Update. The ring must have at least one active child: index 1 is
    /// read below, and with no child the array holds only this object and the index throws. Each
    /// branch ends with plNum set and the look children added, and it reads ScoreCount only at this
    /// moment, so later changes to health or shields do not change the ring's look.
    /// </summary>
    void Start () {
		violetLaserCircleXpos = transform.position.x;
		violetLaserCircleYpos = transform.position.y;
		violetLaserCircleZpos = transform.position.z;
		
		// GetComponentsInChildren includes this object's own transform first, so index 0 is the
		// ring and index 1 is its first active child in depth-first order. Inactive children are
		// skipped by default. The array is taken before any prefab is spawned, so the children
		// added later never shift which transform index 1 refers to.
		Transform[] laserCircleTransforms = GetComponentsInChildren<Transform> ();
		// The ten tag tests are separate ifs rather than else-ifs, but a GameObject has exactly
		// one tag, so at most one branch runs. Inside a branch, health picks one of three prefabs,
		// the energy switch picks at most one, and the shield flag picks one of two sizes. The
		// ring therefore gets two or three children.
		if (laserCircleTransforms[1].gameObject.tag == "playerOne") {
            // Set before anything is spawned. Only OnTriggerEnter reads it.
            plNum = 1;
            // Health has three tiers split at 10 and 25: below 10 loads playerVLowHealth, 10 up to
            // but not including 25 loads playerLowHealth, and 25 or more loads playerNormalHealth.
            // Example: 9.9 takes the first tier, exactly 10 the second, and exactly 25 the third.
            // The ranges do not overlap, so any ordinary float matches exactly one tier. A NaN
            // health fails every comparison and gets no health child.
            if (ScoreCount.PlayerOneHealth < 10f) {
			    // These three coordinates hold the ring's own position, set at the top of Start.
			    GameObject violetLaserCircleInner = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerVLowHealth"), new Vector3(violetLaserCircleXpos, violetLaserCircleYpos, violetLaserCircleZpos), Quaternion.identity) as GameObject;
                // Parenting makes each spawned piece follow the ring's drift and spin on every
                // frame. Unity destroys children together with their parent, so the piece also
                // goes when Update destroys the ring.
                violetLaserCircleInner.transform.parent = transform;
            }
            // Both bounds are written out, so this middle tier stays correct even if the tests are
            // reordered.
            if (ScoreCount.PlayerOneHealth < 25f && ScoreCount.PlayerOneHealth >= 10f) {
			    GameObject violetLaserCircleInner = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerLowHealth"), new Vector3(violetLaserCircleXpos, violetLaserCircleYpos, violetLaserCircleZpos), Quaternion.identity) as GameObject;
                violetLaserCircleInner.transform.parent = transform;
            }
            // The >= makes the boundary value 25 count as normal health, not low.
            if (ScoreCount.PlayerOneHealth >= 25f) {
			    GameObject violetLaserCircleInner = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerNormalHealth"), new Vector3(violetLaserCircleXpos, violetLaserCircleYpos, violetLaserCircleZpos), Quaternion.identity) as GameObject;
                violetLaserCircleInner.transform.parent = transform;
            }
            // An energy switch of exactly 2 loads the dark look and any value below 2, including
            // negatives, loads the normal look. A value above 2 matches neither test, so no energy
            // child is made. Example: 0 or 1 gives playerNormalEnergy, 2 gives playerDarkEnergy, 3
            // gives nothing.
            if (ScoreCount.PlayerOneEnergySwitch == 2) {
			    GameObject violetLaserCircleInner = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerDarkEnergy"), new Vector3(violetLaserCircleXpos, violetLaserCircleYpos, violetLaserCircleZpos), Quaternion.identity) as GameObject;
                violetLaserCircleInner.transform.parent = transform;
            }
            if (ScoreCount.PlayerOneEnergySwitch < 2) {
			    GameObject violetLaserCircleInner = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerNormalEnergy"), new Vector3(violetLaserCircleXpos, violetLaserCircleYpos, violetLaserCircleZpos), Quaternion.identity) as GameObject;
                violetLaserCircleInner.transform.parent = transform;
            }
            // Only element 1 of the owner's shield array is read, so the array needs at least two
            // elements or this index throws. The flag picks the size piece: false spawns
            // playerSmall.
            if (ScoreCount.PlayerOneShieldBool[1] == false) {
			    GameObject violetLaserCircleInner = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerSmall"), new Vector3(violetLaserCircleXpos, violetLaserCircleYpos, violetLaserCircleZpos), Quaternion.identity) as GameObject;
                violetLaserCircleInner.transform.parent = transform;
            }
            // A bool is either true or false, so this test and the one before it together always
            // spawn exactly one size piece.
            if (ScoreCount.PlayerOneShieldBool[1] == true) {
			    GameObject violetLaserCircleInner = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerMega"), new Vector3(violetLaserCircleXpos, violetLaserCircleYpos, violetLaserCircleZpos), Quaternion.identity) as GameObject;
                violetLaserCircleInner.transform.parent = transform;
            }
		}
		// Player two takes the same three choices from its own ScoreCount fields. Its plNum of 2
		// later keeps player two out of its own ring's damage lists.
		if (laserCircleTransforms[1].gameObject.tag == "playerTwo") {
            plNum = 2;
            if (ScoreCount.PlayerTwoHealth < 10f) {
			    GameObject violetLaserCircleInner = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerVLowHealth"), new Vector3(violetLaserCircleXpos, violetLaserCircleYpos, violetLaserCircleZpos), Quaternion.identity) as GameObject;
                violetLaserCircleInner.transform.parent = transform;
            }
            if (ScoreCount.PlayerTwoHealth < 25f && ScoreCount.PlayerTwoHealth >= 10f) {
			    GameObject violetLaserCircleInner = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerLowHealth"), new Vector3(violetLaserCircleXpos, violetLaserCircleYpos, violetLaserCircleZpos), Quaternion.identity) as GameObject;
                violetLaserCircleInner.transform.parent = transform;
            }
            if (ScoreCount.PlayerTwoHealth >= 25f) {
			    GameObject violetLaserCircleInner = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerNormalHealth"), new Vector3(violetLaserCircleXpos, violetLaserCircleYpos, violetLaserCircleZpos), Quaternion.identity) as GameObject;
                violetLaserCircleInner.transform.parent = transform;
            }
            if (ScoreCount.PlayerTwoEnergySwitch == 2) {
			    GameObject violetLaserCircleInner = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerDarkEnergy"), new Vector3(violetLaserCircleXpos, violetLaserCircleYpos, violetLaserCircleZpos), Quaternion.identity) as GameObject;
                violetLaserCircleInner.transform.parent = transform;
            }
            if (ScoreCount.PlayerTwoEnergySwitch < 2) {
			    GameObject violetLaserCircleInner = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerNormalEnergy"), new Vector3(violetLaserCircleXpos, violetLaserCircleYpos, violetLaserCircleZpos), Quaternion.identity) as GameObject;
                violetLaserCircleInner.transform.parent = transform;
            }
            if (ScoreCount.PlayerTwoShieldBool[1] == false) {
			    GameObject violetLaserCircleInner = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerSmall"), new Vector3(violetLaserCircleXpos, violetLaserCircleYpos, violetLaserCircleZpos), Quaternion.identity) as GameObject;
                violetLaserCircleInner.transform.parent = transform;
            }
            if (ScoreCount.PlayerTwoShieldBool[1] == true) {
			    GameObject violetLaserCircleInner = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerMega"), new Vector3(violetLaserCircleXpos, violetLaserCircleYpos, violetLaserCircleZpos), Quaternion.identity) as GameObject;
                violetLaserCircleInner.transform.parent = transform;
            }
		}
		// Player three is one of the four owners that arena mode in OnTriggerEnter still handles.
		if (laserCircleTransforms[1].gameObject.tag == "playerThr") {
            plNum = 3;
            if (ScoreCount.PlayerThrHealth < 10f) {
			    GameObject violetLaserCircleInner = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerVLowHealth"), new Vector3(violetLaserCircleXpos, violetLaserCircleYpos, violetLaserCircleZpos), Quaternion.identity) as GameObject;
                violetLaserCircleInner.transform.parent = transform;
            }
            if (ScoreCount.PlayerThrHealth < 25f && ScoreCount.PlayerThrHealth >= 10f) {
			    GameObject violetLaserCircleInner = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerLowHealth"), new Vector3(violetLaserCircleXpos, violetLaserCircleYpos, violetLaserCircleZpos), Quaternion.identity) as GameObject;
                violetLaserCircleInner.transform.parent = transform;
            }
            if (ScoreCount.PlayerThrHealth >= 25f) {
			    GameObject violetLaserCircleInner = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerNormalHealth"), new Vector3(violetLaserCircleXpos, violetLaserCircleYpos, violetLaserCircleZpos), Quaternion.identity) as GameObject;
                violetLaserCircleInner.transform.parent = transform;
            }
            if (ScoreCount.PlayerThrEnergySwitch == 2) {
			    GameObject violetLaserCircleInner = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerDarkEnergy"), new Vector3(violetLaserCircleXpos, violetLaserCircleYpos, violetLaserCircleZpos), Quaternion.identity) as GameObject;
                violetLaserCircleInner.transform.parent = transform;
            }
            if (ScoreCount.PlayerThrEnergySwitch < 2) {
			    GameObject violetLaserCircleInner = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerNormalEnergy"), new Vector3(violetLaserCircleXpos, violetLaserCircleYpos, violetLaserCircleZpos), Quaternion.identity) as GameObject;
                violetLaserCircleInner.transform.parent = transform;
            }
            if (ScoreCount.PlayerThrShieldBool[1] == false) {
			    GameObject violetLaserCircleInner = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerSmall"), new Vector3(violetLaserCircleXpos, violetLaserCircleYpos, violetLaserCircleZpos), Quaternion.identity) as GameObject;
                violetLaserCircleInner.transform.parent = transform;
            }
            if (ScoreCount.PlayerThrShieldBool[1] == true) {
			    GameObject violetLaserCircleInner = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerMega"), new Vector3(violetLaserCircleXpos, violetLaserCircleYpos, violetLaserCircleZpos), Quaternion.identity) as GameObject;
                violetLaserCircleInner.transform.parent = transform;
            }
		}
		// Player four is the last owner that arena mode handles. From player five on, a ring deals
		// damage only while conflict mode is on.
		if (laserCircleTransforms[1].gameObject.tag == "playerFor") {
            plNum = 4;
            if (ScoreCount.PlayerForHealth < 10f) {
			    GameObject violetLaserCircleInner = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerVLowHealth"), new Vector3(violetLaserCircleXpos, violetLaserCircleYpos, violetLaserCircleZpos), Quaternion.identity) as GameObject;
                violetLaserCircleInner.transform.parent = transform;
            }
            if (ScoreCount.PlayerForHealth < 25f && ScoreCount.PlayerForHealth >= 10f) {
			    GameObject violetLaserCircleInner = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerLowHealth"), new Vector3(violetLaserCircleXpos, violetLaserCircleYpos, violetLaserCircleZpos), Quaternion.identity) as GameObject;
                violetLaserCircleInner.transform.parent = transform;
            }
            if (ScoreCount.PlayerForHealth >= 25f) {
			    GameObject violetLaserCircleInner = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerNormalHealth"), new Vector3(violetLaserCircleXpos, violetLaserCircleYpos, violetLaserCircleZpos), Quaternion.identity) as GameObject;
                violetLaserCircleInner.transform.parent = transform;
            }
            if (ScoreCount.PlayerForEnergySwitch == 2) {
			    GameObject violetLaserCircleInner = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerDarkEnergy"), new Vector3(violetLaserCircleXpos, violetLaserCircleYpos, violetLaserCircleZpos), Quaternion.identity) as GameObject;
                violetLaserCircleInner.transform.parent = transform;
            }
            if (ScoreCount.PlayerForEnergySwitch < 2) {
			    GameObject violetLaserCircleInner = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerNormalEnergy"), new Vector3(violetLaserCircleXpos, violetLaserCircleYpos, violetLaserCircleZpos), Quaternion.identity) as GameObject;
                violetLaserCircleInner.transform.parent = transform;
            }
            if (ScoreCount.PlayerForShieldBool[1] == false) {
			    GameObject violetLaserCircleInner = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerSmall"), new Vector3(violetLaserCircleXpos, violetLaserCircleYpos, violetLaserCircleZpos), Quaternion.identity) as GameObject;
                violetLaserCircleInner.transform.parent = transform;
            }
            if (ScoreCount.PlayerForShieldBool[1] == true) {
			    GameObject violetLaserCircleInner = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerMega"), new Vector3(violetLaserCircleXpos, violetLaserCircleYpos, violetLaserCircleZpos), Quaternion.identity) as GameObject;
                violetLaserCircleInner.transform.parent = transform;
            }
		}
		// Players five to ten repeat the same tier bounds, energy test and shield index, each
		// reading its own ScoreCount fields.
		if (laserCircleTransforms[1].gameObject.tag == "playerFiv") {
            plNum = 5;
            if (ScoreCount.PlayerFivHealth < 10f) {
			    GameObject violetLaserCircleInner = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerVLowHealth"), new Vector3(violetLaserCircleXpos, violetLaserCircleYpos, violetLaserCircleZpos), Quaternion.identity) as GameObject;
                violetLaserCircleInner.transform.parent = transform;
            }
            if (ScoreCount.PlayerFivHealth < 25f && ScoreCount.PlayerFivHealth >= 10f) {
			    GameObject violetLaserCircleInner = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerLowHealth"), new Vector3(violetLaserCircleXpos, violetLaserCircleYpos, violetLaserCircleZpos), Quaternion.identity) as GameObject;
                violetLaserCircleInner.transform.parent = transform;
            }
            if (ScoreCount.PlayerFivHealth >= 25f) {
			    GameObject violetLaserCircleInner = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerNormalHealth"), new Vector3(violetLaserCircleXpos, violetLaserCircleYpos, violetLaserCircleZpos), Quaternion.identity) as GameObject;
                violetLaserCircleInner.transform.parent = transform;
            }
            if (ScoreCount.PlayerFivEnergySwitch == 2) {
			    GameObject violetLaserCircleInner = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerDarkEnergy"), new Vector3(violetLaserCircleXpos, violetLaserCircleYpos, violetLaserCircleZpos), Quaternion.identity) as GameObject;
                violetLaserCircleInner.transform.parent = transform;
            }
            if (ScoreCount.PlayerFivEnergySwitch < 2) {
			    GameObject violetLaserCircleInner = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerNormalEnergy"), new Vector3(violetLaserCircleXpos, violetLaserCircleYpos, violetLaserCircleZpos), Quaternion.identity) as GameObject;
                violetLaserCircleInner.transform.parent = transform;
            }
            if (ScoreCount.PlayerFivShieldBool[1] == false) {
			    GameObject violetLaserCircleInner = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerSmall"), new Vector3(violetLaserCircleXpos, violetLaserCircleYpos, violetLaserCircleZpos), Quaternion.identity) as GameObject;
                violetLaserCircleInner.transform.parent = transform;
            }
            if (ScoreCount.PlayerFivShieldBool[1] == true) {
			    GameObject violetLaserCircleInner = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerMega"), new Vector3(violetLaserCircleXpos, violetLaserCircleYpos, violetLaserCircleZpos), Quaternion.identity) as GameObject;
                violetLaserCircleInner.transform.parent = transform;
            }
		}
		// Player six's health, energy switch and shield array decide its ring's look the same way.
		if (laserCircleTransforms[1].gameObject.tag == "playerSix") {
            plNum = 6;
            if (ScoreCount.PlayerSixHealth < 10f) {
			    GameObject violetLaserCircleInner = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerVLowHealth"), new Vector3(violetLaserCircleXpos, violetLaserCircleYpos, violetLaserCircleZpos), Quaternion.identity) as GameObject;
                violetLaserCircleInner.transform.parent = transform;
            }
            if (ScoreCount.PlayerSixHealth < 25f && ScoreCount.PlayerSixHealth >= 10f) {
			    GameObject violetLaserCircleInner = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerLowHealth"), new Vector3(violetLaserCircleXpos, violetLaserCircleYpos, violetLaserCircleZpos), Quaternion.identity) as GameObject;
                violetLaserCircleInner.transform.parent = transform;
            }
            if (ScoreCount.PlayerSixHealth >= 25f) {
			    GameObject violetLaserCircleInner = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerNormalHealth"), new Vector3(violetLaserCircleXpos, violetLaserCircleYpos, violetLaserCircleZpos), Quaternion.identity) as GameObject;
                violetLaserCircleInner.transform.parent = transform;
            }
            if (ScoreCount.PlayerSixEnergySwitch == 2) {
			    GameObject violetLaserCircleInner = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerDarkEnergy"), new Vector3(violetLaserCircleXpos, violetLaserCircleYpos, violetLaserCircleZpos), Quaternion.identity) as GameObject;
                violetLaserCircleInner.transform.parent = transform;
            }
            if (ScoreCount.PlayerSixEnergySwitch < 2) {
			    GameObject violetLaserCircleInner = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerNormalEnergy"), new Vector3(violetLaserCircleXpos, violetLaserCircleYpos, violetLaserCircleZpos), Quaternion.identity) as GameObject;
                violetLaserCircleInner.transform.parent = transform;
            }
            if (ScoreCount.PlayerSixShieldBool[1] == false) {
			    GameObject violetLaserCircleInner = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerSmall"), new Vector3(violetLaserCircleXpos, violetLaserCircleYpos, violetLaserCircleZpos), Quaternion.identity) as GameObject;
                violetLaserCircleInner.transform.parent = transform;
            }
            if (ScoreCount.PlayerSixShieldBool[1] == true) {
			    GameObject violetLaserCircleInner = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerMega"), new Vector3(violetLaserCircleXpos, violetLaserCircleYpos, violetLaserCircleZpos), Quaternion.identity) as GameObject;
                violetLaserCircleInner.transform.parent = transform;
            }
		}
		// Player seven follows the same pattern, with plNum 7 used later to keep player seven out
		// of its own hit list.
		if (laserCircleTransforms[1].gameObject.tag == "playerSev") {
            plNum = 7;
            if (ScoreCount.PlayerSevHealth < 10f) {
			    GameObject violetLaserCircleInner = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerVLowHealth"), new Vector3(violetLaserCircleXpos, violetLaserCircleYpos, violetLaserCircleZpos), Quaternion.identity) as GameObject;
                violetLaserCircleInner.transform.parent = transform;
            }
            if (ScoreCount.PlayerSevHealth < 25f && ScoreCount.PlayerSevHealth >= 10f) {
			    GameObject violetLaserCircleInner = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerLowHealth"), new Vector3(violetLaserCircleXpos, violetLaserCircleYpos, violetLaserCircleZpos), Quaternion.identity) as GameObject;
                violetLaserCircleInner.transform.parent = transform;
            }
            if (ScoreCount.PlayerSevHealth >= 25f) {
			    GameObject violetLaserCircleInner = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerNormalHealth"), new Vector3(violetLaserCircleXpos, violetLaserCircleYpos, violetLaserCircleZpos), Quaternion.identity) as GameObject;
                violetLaserCircleInner.transform.parent = transform;
            }
            if (ScoreCount.PlayerSevEnergySwitch == 2) {
			    GameObject violetLaserCircleInner = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerDarkEnergy"), new Vector3(violetLaserCircleXpos, violetLaserCircleYpos, violetLaserCircleZpos), Quaternion.identity) as GameObject;
                violetLaserCircleInner.transform.parent = transform;
            }
            if (ScoreCount.PlayerSevEnergySwitch < 2) {
			    GameObject violetLaserCircleInner = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerNormalEnergy"), new Vector3(violetLaserCircleXpos, violetLaserCircleYpos, violetLaserCircleZpos), Quaternion.identity) as GameObject;
                violetLaserCircleInner.transform.parent = transform;
            }
            if (ScoreCount.PlayerSevShieldBool[1] == false) {
			    GameObject violetLaserCircleInner = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerSmall"), new Vector3(violetLaserCircleXpos, violetLaserCircleYpos, violetLaserCircleZpos), Quaternion.identity) as GameObject;
                violetLaserCircleInner.transform.parent = transform;
            }
            if (ScoreCount.PlayerSevShieldBool[1] == true) {
			    GameObject violetLaserCircleInner = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerMega"), new Vector3(violetLaserCircleXpos, violetLaserCircleYpos, violetLaserCircleZpos), Quaternion.identity) as GameObject;
                violetLaserCircleInner.transform.parent = transform;
            }
		}
		// Player eight uses the same 10 and 25 health bounds and element 1 of its shield array.
		if (laserCircleTransforms[1].gameObject.tag == "playerEig") {
            plNum = 8;
            if (ScoreCount.PlayerEigHealth < 10f) {
			    GameObject violetLaserCircleInner = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerVLowHealth"), new Vector3(violetLaserCircleXpos, violetLaserCircleYpos, violetLaserCircleZpos), Quaternion.identity) as GameObject;
                violetLaserCircleInner.transform.parent = transform;
            }
            if (ScoreCount.PlayerEigHealth < 25f && ScoreCount.PlayerEigHealth >= 10f) {
			    GameObject violetLaserCircleInner = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerLowHealth"), new Vector3(violetLaserCircleXpos, violetLaserCircleYpos, violetLaserCircleZpos), Quaternion.identity) as GameObject;
                violetLaserCircleInner.transform.parent = transform;
            }
            if (ScoreCount.PlayerEigHealth >= 25f) {
			    GameObject violetLaserCircleInner = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerNormalHealth"), new Vector3(violetLaserCircleXpos, violetLaserCircleYpos, violetLaserCircleZpos), Quaternion.identity) as GameObject;
                violetLaserCircleInner.transform.parent = transform;
            }
            if (ScoreCount.PlayerEigEnergySwitch == 2) {
			    GameObject violetLaserCircleInner = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerDarkEnergy"), new Vector3(violetLaserCircleXpos, violetLaserCircleYpos, violetLaserCircleZpos), Quaternion.identity) as GameObject;
                violetLaserCircleInner.transform.parent = transform;
            }
            if (ScoreCount.PlayerEigEnergySwitch < 2) {
			    GameObject violetLaserCircleInner = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerNormalEnergy"), new Vector3(violetLaserCircleXpos, violetLaserCircleYpos, violetLaserCircleZpos), Quaternion.identity) as GameObject;
                violetLaserCircleInner.transform.parent = transform;
            }
            if (ScoreCount.PlayerEigShieldBool[1] == false) {
			    GameObject violetLaserCircleInner = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerSmall"), new Vector3(violetLaserCircleXpos, violetLaserCircleYpos, violetLaserCircleZpos), Quaternion.identity) as GameObject;
                violetLaserCircleInner.transform.parent = transform;
            }
            if (ScoreCount.PlayerEigShieldBool[1] == true) {
			    GameObject violetLaserCircleInner = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerMega"), new Vector3(violetLaserCircleXpos, violetLaserCircleYpos, violetLaserCircleZpos), Quaternion.identity) as GameObject;
                violetLaserCircleInner.transform.parent = transform;
            }
		}
		// Player nine is handled the same way from its own ScoreCount values.
		if (laserCircleTransforms[1].gameObject.tag == "playerNin") {
            plNum = 9;
            if (ScoreCount.PlayerNinHealth < 10f) {
			    GameObject violetLaserCircleInner = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerVLowHealth"), new Vector3(violetLaserCircleXpos, violetLaserCircleYpos, violetLaserCircleZpos), Quaternion.identity) as GameObject;
                violetLaserCircleInner.transform.parent = transform;
            }
            if (ScoreCount.PlayerNinHealth < 25f && ScoreCount.PlayerNinHealth >= 10f) {
			    GameObject violetLaserCircleInner = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerLowHealth"), new Vector3(violetLaserCircleXpos, violetLaserCircleYpos, violetLaserCircleZpos), Quaternion.identity) as GameObject;
                violetLaserCircleInner.transform.parent = transform;
            }
            if (ScoreCount.PlayerNinHealth >= 25f) {
			    GameObject violetLaserCircleInner = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerNormalHealth"), new Vector3(violetLaserCircleXpos, violetLaserCircleYpos, violetLaserCircleZpos), Quaternion.identity) as GameObject;
                violetLaserCircleInner.transform.parent = transform;
            }
            if (ScoreCount.PlayerNinEnergySwitch == 2) {
			    GameObject violetLaserCircleInner = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerDarkEnergy"), new Vector3(violetLaserCircleXpos, violetLaserCircleYpos, violetLaserCircleZpos), Quaternion.identity) as GameObject;
                violetLaserCircleInner.transform.parent = transform;
            }
            if (ScoreCount.PlayerNinEnergySwitch < 2) {
			    GameObject violetLaserCircleInner = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerNormalEnergy"), new Vector3(violetLaserCircleXpos, violetLaserCircleYpos, violetLaserCircleZpos), Quaternion.identity) as GameObject;
                violetLaserCircleInner.transform.parent = transform;
            }
            if (ScoreCount.PlayerNinShieldBool[1] == false) {
			    GameObject violetLaserCircleInner = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerSmall"), new Vector3(violetLaserCircleXpos, violetLaserCircleYpos, violetLaserCircleZpos), Quaternion.identity) as GameObject;
                violetLaserCircleInner.transform.parent = transform;
            }
            if (ScoreCount.PlayerNinShieldBool[1] == true) {
			    GameObject violetLaserCircleInner = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerMega"), new Vector3(violetLaserCircleXpos, violetLaserCircleYpos, violetLaserCircleZpos), Quaternion.identity) as GameObject;
                violetLaserCircleInner.transform.parent = transform;
            }
		}
		// Player ten is the highest owner index. A first child with any other tag leaves plNum at
		// 0 and spawns no prefab, so the ring has no look from this method and harms no one.
		if (laserCircleTransforms[1].gameObject.tag == "playerTen") {
            plNum = 10;
            if (ScoreCount.PlayerTenHealth < 10f) {
			    GameObject violetLaserCircleInner = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerVLowHealth"), new Vector3(violetLaserCircleXpos, violetLaserCircleYpos, violetLaserCircleZpos), Quaternion.identity) as GameObject;
                violetLaserCircleInner.transform.parent = transform;
            }
            if (ScoreCount.PlayerTenHealth < 25f && ScoreCount.PlayerTenHealth >= 10f) {
			    GameObject violetLaserCircleInner = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerLowHealth"), new Vector3(violetLaserCircleXpos, violetLaserCircleYpos, violetLaserCircleZpos), Quaternion.identity) as GameObject;
                violetLaserCircleInner.transform.parent = transform;
            }
            if (ScoreCount.PlayerTenHealth >= 25f) {
			    GameObject violetLaserCircleInner = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerNormalHealth"), new Vector3(violetLaserCircleXpos, violetLaserCircleYpos, violetLaserCircleZpos), Quaternion.identity) as GameObject;
                violetLaserCircleInner.transform.parent = transform;
            }
            if (ScoreCount.PlayerTenEnergySwitch == 2) {
			    GameObject violetLaserCircleInner = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerDarkEnergy"), new Vector3(violetLaserCircleXpos, violetLaserCircleYpos, violetLaserCircleZpos), Quaternion.identity) as GameObject;
                violetLaserCircleInner.transform.parent = transform;
            }
            if (ScoreCount.PlayerTenEnergySwitch < 2) {
			    GameObject violetLaserCircleInner = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerNormalEnergy"), new Vector3(violetLaserCircleXpos, violetLaserCircleYpos, violetLaserCircleZpos), Quaternion.identity) as GameObject;
                violetLaserCircleInner.transform.parent = transform;
            }
            if (ScoreCount.PlayerTenShieldBool[1] == false) {
			    GameObject violetLaserCircleInner = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerSmall"), new Vector3(violetLaserCircleXpos, violetLaserCircleYpos, violetLaserCircleZpos), Quaternion.identity) as GameObject;
                violetLaserCircleInner.transform.parent = transform;
            }
            if (ScoreCount.PlayerTenShieldBool[1] == true) {
			    GameObject violetLaserCircleInner = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerMega"), new Vector3(violetLaserCircleXpos, violetLaserCircleYpos, violetLaserCircleZpos), Quaternion.identity) as GameObject;
                violetLaserCircleInner.transform.parent = transform;
            }
		}
	}
	
	/// <summary>
	/// Runs every frame after Start. It refreshes the cached coordinates, moves and spins the ring,
	/// and counts down its life. Only the timer destroys the ring, so a ring that touches something
	/// lives on and can react to further trigger entries until its 1.375 s are up.
	/// </summary>
	void Update () {

		// Copied before the move below. The cached coordinates therefore describe where the ring
		// stood at the start of this frame.
		violetLaserCircleXpos = transform.position.x;
		violetLaserCircleYpos = transform.position.y;
		violetLaserCircleZpos = transform.position.z;

		// The step is scaled by Time.deltaTime. 0.00005 / 7.75 is about 0.00000645 units per
		// 1/60 s, so at any frame rate it is about 0.00053 units over the whole 1.375 s life.
		// The ring rotates every frame, so transform.right turns too, and
		// the drift bends along the spin instead of running in a straight line.
		transform.position += transform.right * violetLaserCircleMovement / 7.75f * Time.deltaTime * 60f;
		// Spins 355 degrees per second about the local z axis. Over the 1.375 s life that is about
		// 488 degrees, one full turn plus about 128 degrees. Scaling by Time.deltaTime keeps this
		// the same at any frame rate.
		transform.Rotate(0, 0, 355 * Time.deltaTime);

		// Example: at 50 frames per second the timer loses 0.02 each frame and reaches zero after
		// about 69 frames, since 1.375 / 0.02 = 68.75.
		violetLaserCircleBurnTimer -= Time.deltaTime;
		// The test is <= rather than == because frame steps seldom land exactly on zero. Destroy
		// takes effect at the end of the frame, so the rest of this Update still runs, and the
		// look children made in Start are removed with the ring.
		if (violetLaserCircleBurnTimer <= 0) {				
			Destroy(gameObject);
		}
	}
	/// <summary>
	/// Unity calls this once each time another collider starts to overlap this object's trigger.
	/// The entering object and its active descendants are scanned, and each matching transform
	/// costs damage, so one entry can charge several matches. The two mode blocks are plain ifs, so
	/// both apply if both flags are true at once. Nothing here puts a floor on health, so values
	/// can go below zero.
	/// </summary>
	public void OnTriggerEnter (Collider other) {


		// Arena mode only has branches for owners 1 to 4. Rings owned by players 5 to 10, or with
		// plNum 0, have no effect in this block.
		if (ScoreCount.battleArenaModeActive == true) {

			// Owner one damages players two, three and four. There is no test for playerOne, so
			// the ring never harms its owner here.
			if (plNum == 1) {

				// Fetched fresh on each entry, so children added to or removed from the entering
				// object since an earlier contact are taken into account.
				Transform[] laserCircleCollider = other.GetComponentsInChildren<Transform>();
				// The loop goes through the whole array without stopping at the first match. If
				// tagged "collider" transforms of several players sit under one entering object,
				// all of those players can be hit by one entry.
				for (int i = 0; i < laserCircleCollider.Length; i++) {

					// A transform counts only if it carries the player tag and is itself named
					// "collider". A tagged transform with any other name is skipped, even if it
					// belongs to that player's ship.
					if (laserCircleCollider[i].transform.gameObject.tag == "playerTwo" && laserCircleCollider[i].transform.gameObject.name == "collider" ){
						// If the entering object holds two transforms named "collider" and tagged
						// playerTwo, this runs twice and takes 25 from player two in one entry.
						ScoreCount.PlayerTwoHealth = ScoreCount.PlayerTwoHealth - teamFireDamage;
					}
					if (laserCircleCollider[i].transform.gameObject.tag == "playerThr" && laserCircleCollider[i].transform.gameObject.name == "collider" ){
						ScoreCount.PlayerThrHealth = ScoreCount.PlayerThrHealth - teamFireDamage;
					}
					if (laserCircleCollider[i].transform.gameObject.tag == "playerFor" && laserCircleCollider[i].transform.gameObject.name == "collider" ){
						ScoreCount.PlayerForHealth = ScoreCount.PlayerForHealth - teamFireDamage;
					}
				}
			}
			// Owner two damages players one, three and four and leaves player two out.
			if (plNum == 2) {

				Transform[] laserCircleCollider = other.GetComponentsInChildren<Transform>();
				for (int i = 0; i < laserCircleCollider.Length; i++) {

					if (laserCircleCollider[i].transform.gameObject.tag == "playerOne" && laserCircleCollider[i].transform.gameObject.name == "collider" ){
						ScoreCount.PlayerOneHealth = ScoreCount.PlayerOneHealth - teamFireDamage;
					}
					if (laserCircleCollider[i].transform.gameObject.tag == "playerThr" && laserCircleCollider[i].transform.gameObject.name == "collider" ){
						ScoreCount.PlayerThrHealth = ScoreCount.PlayerThrHealth - teamFireDamage;
					}
					if (laserCircleCollider[i].transform.gameObject.tag == "playerFor" && laserCircleCollider[i].transform.gameObject.name == "collider" ){
						ScoreCount.PlayerForHealth = ScoreCount.PlayerForHealth - teamFireDamage;
					}
				}
			}
			// Owner three damages players one, two and four under the same name rule.
			if (plNum == 3) {

				Transform[] laserCircleCollider = other.GetComponentsInChildren<Transform>();
				for (int i = 0; i < laserCircleCollider.Length; i++) {
					
					if (laserCircleCollider[i].transform.gameObject.tag == "playerOne" && laserCircleCollider[i].transform.gameObject.name == "collider" ){
						ScoreCount.PlayerOneHealth = ScoreCount.PlayerOneHealth - teamFireDamage;
					}
					if (laserCircleCollider[i].transform.gameObject.tag == "playerTwo" && laserCircleCollider[i].transform.gameObject.name == "collider" ){
						ScoreCount.PlayerTwoHealth = ScoreCount.PlayerTwoHealth - teamFireDamage;
					}
					if (laserCircleCollider[i].transform.gameObject.tag == "playerFor" && laserCircleCollider[i].transform.gameObject.name == "collider" ){
						ScoreCount.PlayerForHealth = ScoreCount.PlayerForHealth - teamFireDamage;
					}
				}
			}
			// Owner four damages players one, two and three. It is the last arena branch.
			if (plNum == 4) {

				Transform[] laserCircleCollider = other.GetComponentsInChildren<Transform>();
				for (int i = 0; i < laserCircleCollider.Length; i++) {
					
					if (laserCircleCollider[i].transform.gameObject.tag == "playerOne" && laserCircleCollider[i].transform.gameObject.name == "collider" ){
						ScoreCount.PlayerOneHealth = ScoreCount.PlayerOneHealth - teamFireDamage;
					}
					if (laserCircleCollider[i].transform.gameObject.tag == "playerTwo" && laserCircleCollider[i].transform.gameObject.name == "collider" ){
						ScoreCount.PlayerTwoHealth = ScoreCount.PlayerTwoHealth - teamFireDamage;
					}
					if (laserCircleCollider[i].transform.gameObject.tag == "playerThr" && laserCircleCollider[i].transform.gameObject.name == "collider" ){
						ScoreCount.PlayerThrHealth = ScoreCount.PlayerThrHealth - teamFireDamage;
					}
				}
			}
		}

		// Conflict mode covers all ten owners. Each of the ten branches below checks the nine
		// other players plus the GreenRedCylo. A match costs a fixed 5 here, not teamFireDamage,
		// and the test looks at the parent's name instead of requiring a transform named
		// "collider".
		if (ScoreCount.battleConflictModeActive == true) {

			//ALL

			if (plNum == 1) {
				
				// Same scan of the entering object and its active descendants as in arena mode.
				Transform[] laserCircleCollider = other.GetComponentsInChildren<Transform>();
				for (int i = 0; i < laserCircleCollider.Length; i++) {

					// Transforms with no parent are skipped. Every test inside reads the parent's
					// name or tag, and that read would throw on a root transform. A player match
					// needs the transform's own tag and a parent named after that player's green
					// conflict ship.
					if (laserCircleCollider[i].transform.transform.parent != null) {
					
						// Example: a transform tagged playerTwo whose parent is named
						// PlayerTwoConflictShipGreen costs player two 5 health. The same tag under
						// a parent with any other name does nothing here.
						if (laserCircleCollider[i].transform.gameObject.tag == "playerTwo" && laserCircleCollider[i].transform.gameObject.transform.parent.gameObject.transform.name == "PlayerTwoConflictShipGreen" ){
							ScoreCount.PlayerTwoHealth -= 5f;
						}
						if (laserCircleCollider[i].transform.gameObject.tag == "playerThr" && laserCircleCollider[i].transform.gameObject.transform.parent.gameObject.transform.name == "PlayerThrConflictShipGreen" ){
							ScoreCount.PlayerThrHealth -= 5f;
						}
						if (laserCircleCollider[i].transform.gameObject.tag == "playerFor" && laserCircleCollider[i].transform.gameObject.transform.parent.gameObject.transform.name == "PlayerForConflictShipGreen" ){
							ScoreCount.PlayerForHealth -= 5f;
						}
						if (laserCircleCollider[i].transform.gameObject.tag == "playerFiv" && laserCircleCollider[i].transform.gameObject.transform.parent.gameObject.transform.name == "PlayerFivConflictShipGreen" ){
							ScoreCount.PlayerFivHealth -= 5f;
						}
						if (laserCircleCollider[i].transform.gameObject.tag == "playerSix" && laserCircleCollider[i].transform.gameObject.transform.parent.gameObject.transform.name == "PlayerSixConflictShipGreen" ){
							ScoreCount.PlayerSixHealth -= 5f;
						}
						if (laserCircleCollider[i].transform.gameObject.tag == "playerSev" && laserCircleCollider[i].transform.gameObject.transform.parent.gameObject.transform.name == "PlayerSevConflictShipGreen" ){
							ScoreCount.PlayerSevHealth -= 5f;
						}
						if (laserCircleCollider[i].transform.gameObject.tag == "playerEig" && laserCircleCollider[i].transform.gameObject.transform.parent.gameObject.transform.name == "PlayerEigConflictShipGreen" ){
							ScoreCount.PlayerEigHealth -= 5f;
						}
						if (laserCircleCollider[i].transform.gameObject.tag == "playerNin" && laserCircleCollider[i].transform.gameObject.transform.parent.gameObject.transform.name == "PlayerNinConflictShipGreen" ){
							ScoreCount.PlayerNinHealth -= 5f;
						}
						if (laserCircleCollider[i].transform.gameObject.tag == "playerTen" && laserCircleCollider[i].transform.gameObject.transform.parent.gameObject.transform.name == "PlayerTenConflictShipGreen" ){
							ScoreCount.PlayerTenHealth -= 5f;
						}
						// The Cylo test looks only at the parent: it must be tagged "Cylo" and
						// named "GreenRedCylo". It lowers the static conflictCyloGreenRedHealth
						// instead of a ScoreCount field. It fires for each scanned transform under
						// that parent, so three such children cost 15 in one entry.
						if(laserCircleCollider[i].transform.gameObject.transform.parent.gameObject.transform != null && laserCircleCollider[i].transform.gameObject.transform.parent.gameObject.transform.tag == "Cylo" && laserCircleCollider[i].transform.gameObject.transform.parent.gameObject.transform.name == "GreenRedCylo"){
							conflictCyloGreenRed.conflictCyloGreenRedHealth -= 5f;
						}
					}
				}
			}
			// Owner two can hit players one and three to ten and the Cylo, but not player two.
			if (plNum == 2) {
		
				Transform[] laserCircleCollider = other.GetComponentsInChildren<Transform>();
				for (int i = 0; i < laserCircleCollider.Length; i++) {

					if (laserCircleCollider[i].transform.transform.parent != null) {

						if (laserCircleCollider[i].transform.gameObject.tag == "playerOne" && laserCircleCollider[i].transform.gameObject.transform.parent.gameObject.transform.name == "PlayerOneConflictShipGreen" ){
							ScoreCount.PlayerOneHealth -= 5f;
						}
						if (laserCircleCollider[i].transform.gameObject.tag == "playerThr" && laserCircleCollider[i].transform.gameObject.transform.parent.gameObject.transform.name == "PlayerThrConflictShipGreen" ){
							ScoreCount.PlayerThrHealth -= 5f;
						}
						if (laserCircleCollider[i].transform.gameObject.tag == "playerFor" && laserCircleCollider[i].transform.gameObject.transform.parent.gameObject.transform.name == "PlayerForConflictShipGreen" ){
							ScoreCount.PlayerForHealth -= 5f;
						}
						if (laserCircleCollider[i].transform.gameObject.tag == "playerFiv" && laserCircleCollider[i].transform.gameObject.transform.parent.gameObject.transform.name == "PlayerFivConflictShipGreen" ){
							ScoreCount.PlayerFivHealth -= 5f;
						}
						if (laserCircleCollider[i].transform.gameObject.tag == "playerSix" && laserCircleCollider[i].transform.gameObject.transform.parent.gameObject.transform.name == "PlayerSixConflictShipGreen" ){
							ScoreCount.PlayerSixHealth -= 5f;
						}
						if (laserCircleCollider[i].transform.gameObject.tag == "playerSev" && laserCircleCollider[i].transform.gameObject.transform.parent.gameObject.transform.name == "PlayerSevConflictShipGreen" ){
							ScoreCount.PlayerSevHealth -= 5f;
						}
						if (laserCircleCollider[i].transform.gameObject.tag == "playerEig" && laserCircleCollider[i].transform.gameObject.transform.parent.gameObject.transform.name == "PlayerEigConflictShipGreen" ){
							ScoreCount.PlayerEigHealth -= 5f;
						}
						if (laserCircleCollider[i].transform.gameObject.tag == "playerNin" && laserCircleCollider[i].transform.gameObject.transform.parent.gameObject.transform.name == "PlayerNinConflictShipGreen" ){
							ScoreCount.PlayerNinHealth -= 5f;
						}
						if (laserCircleCollider[i].transform.gameObject.tag == "playerTen" && laserCircleCollider[i].transform.gameObject.transform.parent.gameObject.transform.name == "PlayerTenConflictShipGreen" ){
							ScoreCount.PlayerTenHealth -= 5f;
						}
						// Same parent tag and name test for the Cylo as owner one uses, again 5
						// per matching child.
						if (laserCircleCollider[i].transform.gameObject.transform != null && laserCircleCollider[i].transform.gameObject.transform.parent.gameObject.transform != null && laserCircleCollider[i].transform.gameObject.transform.parent.gameObject.transform.tag == "Cylo" && laserCircleCollider[i].transform.gameObject.transform.parent.gameObject.transform.name == "GreenRedCylo"){
							conflictCyloGreenRed.conflictCyloGreenRedHealth -= 5f;
						}
					}
				}
			}
			// Owner three leaves out player three and checks the other nine players and the Cylo.
			if (plNum == 3) {
				
				Transform[] laserCircleCollider = other.GetComponentsInChildren<Transform>();
				for (int i = 0; i < laserCircleCollider.Length; i++) {

					if (laserCircleCollider[i].transform.transform.parent != null) {

						if (laserCircleCollider[i].transform.gameObject.tag == "playerOne" && laserCircleCollider[i].transform.gameObject.transform.parent.gameObject.transform.name == "PlayerOneConflictShipGreen" ){
							ScoreCount.PlayerOneHealth -= 5f;
						}
						if (laserCircleCollider[i].transform.gameObject.tag == "playerTwo" && laserCircleCollider[i].transform.gameObject.transform.parent.gameObject.transform.name == "PlayerTwoConflictShipGreen" ){
							ScoreCount.PlayerTwoHealth -= 5f;
						}
						if (laserCircleCollider[i].transform.gameObject.tag == "playerFor" && laserCircleCollider[i].transform.gameObject.transform.parent.gameObject.transform.name == "PlayerForConflictShipGreen" ){
							ScoreCount.PlayerForHealth -= 5f;
						}
						if (laserCircleCollider[i].transform.gameObject.tag == "playerFiv" && laserCircleCollider[i].transform.gameObject.transform.parent.gameObject.transform.name == "PlayerFivConflictShipGreen" ){
							ScoreCount.PlayerFivHealth -= 5f;
						}
						if (laserCircleCollider[i].transform.gameObject.tag == "playerSix" && laserCircleCollider[i].transform.gameObject.transform.parent.gameObject.transform.name == "PlayerSixConflictShipGreen" ){
							ScoreCount.PlayerSixHealth -= 5f;
						}
						if (laserCircleCollider[i].transform.gameObject.tag == "playerSev" && laserCircleCollider[i].transform.gameObject.transform.parent.gameObject.transform.name == "PlayerSevConflictShipGreen" ){
							ScoreCount.PlayerSevHealth -= 5f;
						}
						if (laserCircleCollider[i].transform.gameObject.tag == "playerEig" && laserCircleCollider[i].transform.gameObject.transform.parent.gameObject.transform.name == "PlayerEigConflictShipGreen" ){
							ScoreCount.PlayerEigHealth -= 5f;
						}
						if (laserCircleCollider[i].transform.gameObject.tag == "playerNin" && laserCircleCollider[i].transform.gameObject.transform.parent.gameObject.transform.name == "PlayerNinConflictShipGreen" ){
							ScoreCount.PlayerNinHealth -= 5f;
						}
						if (laserCircleCollider[i].transform.gameObject.tag == "playerTen" && laserCircleCollider[i].transform.gameObject.transform.parent.gameObject.transform.name == "PlayerTenConflictShipGreen" ){
							ScoreCount.PlayerTenHealth -= 5f;
						}
						if(laserCircleCollider[i].transform.gameObject.transform.parent.gameObject.transform != null && laserCircleCollider[i].transform.gameObject.transform.parent.gameObject.transform != null && laserCircleCollider[i].transform.gameObject.transform.parent.gameObject.transform.tag == "Cylo" && laserCircleCollider[i].transform.gameObject.transform.parent.gameObject.transform.name == "GreenRedCylo"){
							conflictCyloGreenRed.conflictCyloGreenRedHealth -= 5f;
						}
					}
				}
			}
			// Owner four checks players one to three and five to ten, plus the Cylo.
			if (plNum == 4) {
				
				Transform[] laserCircleCollider = other.GetComponentsInChildren<Transform>();
				for (int i = 0; i < laserCircleCollider.Length; i++) {
					
					if (laserCircleCollider[i].transform.transform.parent != null) {
						if (laserCircleCollider[i].transform.gameObject.tag == "playerOne" && laserCircleCollider[i].transform.gameObject.transform.parent.gameObject.transform.name == "PlayerOneConflictShipGreen" ){
							ScoreCount.PlayerOneHealth -= 5f;
						}
						if (laserCircleCollider[i].transform.gameObject.tag == "playerTwo" && laserCircleCollider[i].transform.gameObject.transform.parent.gameObject.transform.name == "PlayerTwoConflictShipGreen" ){
							ScoreCount.PlayerTwoHealth -= 5f;
						}
						if (laserCircleCollider[i].transform.gameObject.tag == "playerThr" && laserCircleCollider[i].transform.gameObject.transform.parent.gameObject.transform.name == "PlayerThrConflictShipGreen" ){
							ScoreCount.PlayerThrHealth -= 5f;
						}
						if (laserCircleCollider[i].transform.gameObject.tag == "playerFiv" && laserCircleCollider[i].transform.gameObject.transform.parent.gameObject.transform.name == "PlayerFivConflictShipGreen" ){
							ScoreCount.PlayerFivHealth -= 5f;
						}
						if (laserCircleCollider[i].transform.gameObject.tag == "playerSix" && laserCircleCollider[i].transform.gameObject.transform.parent.gameObject.transform.name == "PlayerSixConflictShipGreen" ){
							ScoreCount.PlayerSixHealth -= 5f;
						}
						if (laserCircleCollider[i].transform.gameObject.tag == "playerSev" && laserCircleCollider[i].transform.gameObject.transform.parent.gameObject.transform.name == "PlayerSevConflictShipGreen" ){
							ScoreCount.PlayerSevHealth -= 5f;
						}
						if (laserCircleCollider[i].transform.gameObject.tag == "playerEig" && laserCircleCollider[i].transform.gameObject.transform.parent.gameObject.transform.name == "PlayerEigConflictShipGreen" ){
							ScoreCount.PlayerEigHealth -= 5f;
						}
						if (laserCircleCollider[i].transform.gameObject.tag == "playerNin" && laserCircleCollider[i].transform.gameObject.transform.parent.gameObject.transform.name == "PlayerNinConflictShipGreen" ){
							ScoreCount.PlayerNinHealth -= 5f;
						}
						if (laserCircleCollider[i].transform.gameObject.tag == "playerTen" && laserCircleCollider[i].transform.gameObject.transform.parent.gameObject.transform.name == "PlayerTenConflictShipGreen" ){
							ScoreCount.PlayerTenHealth -= 5f;
						}
						if(laserCircleCollider[i].transform.gameObject.transform.parent.gameObject.transform != null && laserCircleCollider[i].transform.gameObject.transform.parent.gameObject.transform.tag == "Cylo" && laserCircleCollider[i].transform.gameObject.transform.parent.gameObject.transform.name == "GreenRedCylo"){
							conflictCyloGreenRed.conflictCyloGreenRedHealth -= 5f;
						}
					}
				}
			}
			// Owner five is the first owner that only conflict mode handles. It leaves player five
			// out of its checks.
			if (plNum == 5) {
				
				Transform[] laserCircleCollider = other.GetComponentsInChildren<Transform>();
				for (int i = 0; i < laserCircleCollider.Length; i++) {
					
					if (laserCircleCollider[i].transform.transform.parent != null) {
						if (laserCircleCollider[i].transform.gameObject.tag == "playerOne" && laserCircleCollider[i].transform.gameObject.transform.parent.gameObject.transform.name == "PlayerOneConflictShipGreen" ){
							ScoreCount.PlayerOneHealth -= 5f;
						}
						if (laserCircleCollider[i].transform.gameObject.tag == "playerTwo" && laserCircleCollider[i].transform.gameObject.transform.parent.gameObject.transform.name == "PlayerTwoConflictShipGreen" ){
							ScoreCount.PlayerTwoHealth -= 5f;
						}
						if (laserCircleCollider[i].transform.gameObject.tag == "playerThr" && laserCircleCollider[i].transform.gameObject.transform.parent.gameObject.transform.name == "PlayerThrConflictShipGreen" ){
							ScoreCount.PlayerThrHealth -= 5f;
						}
						if (laserCircleCollider[i].transform.gameObject.tag == "playerFor" && laserCircleCollider[i].transform.gameObject.transform.parent.gameObject.transform.name == "PlayerForConflictShipGreen" ){
							ScoreCount.PlayerForHealth -= 5f;
						}
						if (laserCircleCollider[i].transform.gameObject.tag == "playerSix" && laserCircleCollider[i].transform.gameObject.transform.parent.gameObject.transform.name == "PlayerSixConflictShipGreen" ){
							ScoreCount.PlayerSixHealth -= 5f;
						}
						if (laserCircleCollider[i].transform.gameObject.tag == "playerSev" && laserCircleCollider[i].transform.gameObject.transform.parent.gameObject.transform.name == "PlayerSevConflictShipGreen" ){
							ScoreCount.PlayerSevHealth -= 5f;
						}
						if (laserCircleCollider[i].transform.gameObject.tag == "playerEig" && laserCircleCollider[i].transform.gameObject.transform.parent.gameObject.transform.name == "PlayerEigConflictShipGreen" ){
							ScoreCount.PlayerEigHealth -= 5f;
						}
						if (laserCircleCollider[i].transform.gameObject.tag == "playerNin" && laserCircleCollider[i].transform.gameObject.transform.parent.gameObject.transform.name == "PlayerNinConflictShipGreen" ){
							ScoreCount.PlayerNinHealth -= 5f;
						}
						if (laserCircleCollider[i].transform.gameObject.tag == "playerTen" && laserCircleCollider[i].transform.gameObject.transform.parent.gameObject.transform.name == "PlayerTenConflictShipGreen" ){
							ScoreCount.PlayerTenHealth -= 5f;
						}
						if(laserCircleCollider[i].transform.gameObject.transform.parent.gameObject.transform != null && laserCircleCollider[i].transform.gameObject.transform.parent.gameObject.transform.tag == "Cylo" && laserCircleCollider[i].transform.gameObject.transform.parent.gameObject.transform.name == "GreenRedCylo"){
							conflictCyloGreenRed.conflictCyloGreenRedHealth -= 5f;
						}
					}
				}
			}
			// Owner six checks every player except six, with the same tag and parent-name pairing.
			if (plNum == 6) {
				
				Transform[] laserCircleCollider = other.GetComponentsInChildren<Transform>();
				for (int i = 0; i < laserCircleCollider.Length; i++) {
					
					if (laserCircleCollider[i].transform.transform.parent != null) {
						if (laserCircleCollider[i].transform.gameObject.tag == "playerOne" && laserCircleCollider[i].transform.gameObject.transform.parent.gameObject.transform.name == "PlayerOneConflictShipGreen" ){
							ScoreCount.PlayerOneHealth -= 5f;
						}
						if (laserCircleCollider[i].transform.gameObject.tag == "playerTwo" && laserCircleCollider[i].transform.gameObject.transform.parent.gameObject.transform.name == "PlayerTwoConflictShipGreen" ){
							ScoreCount.PlayerTwoHealth -= 5f;
						}
						if (laserCircleCollider[i].transform.gameObject.tag == "playerThr" && laserCircleCollider[i].transform.gameObject.transform.parent.gameObject.transform.name == "PlayerThrConflictShipGreen" ){
							ScoreCount.PlayerThrHealth -= 5f;
						}
						if (laserCircleCollider[i].transform.gameObject.tag == "playerFor" && laserCircleCollider[i].transform.gameObject.transform.parent.gameObject.transform.name == "PlayerForConflictShipGreen" ){
							ScoreCount.PlayerForHealth -= 5f;
						}
						if (laserCircleCollider[i].transform.gameObject.tag == "playerFiv" && laserCircleCollider[i].transform.gameObject.transform.parent.gameObject.transform.name == "PlayerFivConflictShipGreen" ){
							ScoreCount.PlayerFivHealth -= 5f;
						}
						if (laserCircleCollider[i].transform.gameObject.tag == "playerSev" && laserCircleCollider[i].transform.gameObject.transform.parent.gameObject.transform.name == "PlayerSevConflictShipGreen" ){
							ScoreCount.PlayerSevHealth -= 5f;
						}
						if (laserCircleCollider[i].transform.gameObject.tag == "playerEig" && laserCircleCollider[i].transform.gameObject.transform.parent.gameObject.transform.name == "PlayerEigConflictShipGreen" ){
							ScoreCount.PlayerEigHealth -= 5f;
						}
						if (laserCircleCollider[i].transform.gameObject.tag == "playerNin" && laserCircleCollider[i].transform.gameObject.transform.parent.gameObject.transform.name == "PlayerNinConflictShipGreen" ){
							ScoreCount.PlayerNinHealth -= 5f;
						}
						if (laserCircleCollider[i].transform.gameObject.tag == "playerTen" && laserCircleCollider[i].transform.gameObject.transform.parent.gameObject.transform.name == "PlayerTenConflictShipGreen" ){
							ScoreCount.PlayerTenHealth -= 5f;
						}
						if(laserCircleCollider[i].transform.gameObject.transform.parent.gameObject.transform != null && laserCircleCollider[i].transform.gameObject.transform.parent.gameObject.transform.tag == "Cylo" && laserCircleCollider[i].transform.gameObject.transform.parent.gameObject.transform.name == "GreenRedCylo"){
							conflictCyloGreenRed.conflictCyloGreenRedHealth -= 5f;
						}
					}
				}
			}
			// Owner seven checks every player except seven.
			if (plNum == 7) {
				
				Transform[] laserCircleCollider = other.GetComponentsInChildren<Transform>();
				for (int i = 0; i < laserCircleCollider.Length; i++) {
					
					if (laserCircleCollider[i].transform.transform.parent != null) {
						if (laserCircleCollider[i].transform.gameObject.tag == "playerOne" && laserCircleCollider[i].transform.gameObject.transform.parent.gameObject.transform.name == "PlayerOneConflictShipGreen" ){
							ScoreCount.PlayerOneHealth -= 5f;
						}
						if (laserCircleCollider[i].transform.gameObject.tag == "playerTwo" && laserCircleCollider[i].transform.gameObject.transform.parent.gameObject.transform.name == "PlayerTwoConflictShipGreen" ){
							ScoreCount.PlayerTwoHealth -= 5f;
						}
						if (laserCircleCollider[i].transform.gameObject.tag == "playerThr" && laserCircleCollider[i].transform.gameObject.transform.parent.gameObject.transform.name == "PlayerThrConflictShipGreen" ){
							ScoreCount.PlayerThrHealth -= 5f;
						}
						if (laserCircleCollider[i].transform.gameObject.tag == "playerFor" && laserCircleCollider[i].transform.gameObject.transform.parent.gameObject.transform.name == "PlayerForConflictShipGreen" ){
							ScoreCount.PlayerForHealth -= 5f;
						}
						if (laserCircleCollider[i].transform.gameObject.tag == "playerFiv" && laserCircleCollider[i].transform.gameObject.transform.parent.gameObject.transform.name == "PlayerFivConflictShipGreen" ){
							ScoreCount.PlayerFivHealth -= 5f;
						}
						// The player six test is written with the parent check first. That check
						// already passed above, so it ends with the same result as the other
						// player tests.
						if (laserCircleCollider[i].transform.gameObject.transform.parent.gameObject.transform != null && laserCircleCollider[i].transform.gameObject.tag == "playerSix" && laserCircleCollider[i].transform.gameObject.transform.parent.gameObject.transform.name == "PlayerSixConflictShipGreen" ){
							ScoreCount.PlayerSixHealth -= 5f;
						}
						if (laserCircleCollider[i].transform.gameObject.tag == "playerEig" && laserCircleCollider[i].transform.gameObject.transform.parent.gameObject.transform.name == "PlayerEigConflictShipGreen" ){
							ScoreCount.PlayerEigHealth -= 5f;
						}
						if (laserCircleCollider[i].transform.gameObject.tag == "playerNin" && laserCircleCollider[i].transform.gameObject.transform.parent.gameObject.transform.name == "PlayerNinConflictShipGreen" ){
							ScoreCount.PlayerNinHealth -= 5f;
						}
						if (laserCircleCollider[i].transform.gameObject.tag == "playerTen" && laserCircleCollider[i].transform.gameObject.transform.parent.gameObject.transform.name == "PlayerTenConflictShipGreen" ){
							ScoreCount.PlayerTenHealth -= 5f;
						}
						if(laserCircleCollider[i].transform.gameObject.transform.parent.gameObject.transform != null && laserCircleCollider[i].transform.gameObject.transform.parent.gameObject.transform.tag == "Cylo" && laserCircleCollider[i].transform.gameObject.transform.parent.gameObject.transform.name == "GreenRedCylo"){
							conflictCyloGreenRed.conflictCyloGreenRedHealth -= 5f;
						}
					}
				}
			}
			// Owner eight checks every player except eight, plus the Cylo.
			if (plNum == 8) {
				
				Transform[] laserCircleCollider = other.GetComponentsInChildren<Transform>();
				for (int i = 0; i < laserCircleCollider.Length; i++) {

					if (laserCircleCollider[i].transform.transform.parent != null) {
						if (laserCircleCollider[i].transform.gameObject.tag == "playerOne" && laserCircleCollider[i].transform.gameObject.transform.parent.gameObject.transform.name == "PlayerOneConflictShipGreen" ){
							ScoreCount.PlayerOneHealth -= 5f;
						}
						if (laserCircleCollider[i].transform.gameObject.tag == "playerTwo" && laserCircleCollider[i].transform.gameObject.transform.parent.gameObject.transform.name == "PlayerTwoConflictShipGreen" ){
							ScoreCount.PlayerTwoHealth -= 5f;
						}
						if (laserCircleCollider[i].transform.gameObject.tag == "playerThr" && laserCircleCollider[i].transform.gameObject.transform.parent.gameObject.transform.name == "PlayerThrConflictShipGreen" ){
							ScoreCount.PlayerThrHealth -= 5f;
						}
						if (laserCircleCollider[i].transform.gameObject.tag == "playerFor" && laserCircleCollider[i].transform.gameObject.transform.parent.gameObject.transform.name == "PlayerForConflictShipGreen" ){
							ScoreCount.PlayerForHealth -= 5f;
						}
						if (laserCircleCollider[i].transform.gameObject.tag == "playerFiv" && laserCircleCollider[i].transform.gameObject.transform.parent.gameObject.transform.name == "PlayerFivConflictShipGreen" ){
							ScoreCount.PlayerFivHealth -= 5f;
						}
						if (laserCircleCollider[i].transform.gameObject.tag == "playerSix" && laserCircleCollider[i].transform.gameObject.transform.parent.gameObject.transform.name == "PlayerSixConflictShipGreen" ){
							ScoreCount.PlayerSixHealth -= 5f;
						}
						if (laserCircleCollider[i].transform.gameObject.tag == "playerSev" && laserCircleCollider[i].transform.gameObject.transform.parent.gameObject.transform.name == "PlayerSevConflictShipGreen" ){
							ScoreCount.PlayerSevHealth -= 5f;
						}
						if (laserCircleCollider[i].transform.gameObject.tag == "playerNin" && laserCircleCollider[i].transform.gameObject.transform.parent.gameObject.transform.name == "PlayerNinConflictShipGreen" ){
							ScoreCount.PlayerNinHealth -= 5f;
						}
						if (laserCircleCollider[i].transform.gameObject.tag == "playerTen" && laserCircleCollider[i].transform.gameObject.transform.parent.gameObject.transform.name == "PlayerTenConflictShipGreen" ){
							ScoreCount.PlayerTenHealth -= 5f;
						}
						if(laserCircleCollider[i].transform.gameObject.transform.parent.gameObject.transform != null && laserCircleCollider[i].transform.gameObject.transform.parent.gameObject.transform.tag == "Cylo" && laserCircleCollider[i].transform.gameObject.transform.parent.gameObject.transform.name == "GreenRedCylo"){
							conflictCyloGreenRed.conflictCyloGreenRedHealth -= 5f;
						}
					}
				}
			}
			// Owner nine checks every player except nine, plus the Cylo.
			if (plNum == 9) {
		
				Transform[] laserCircleCollider = other.GetComponentsInChildren<Transform>();
				for (int i = 0; i < laserCircleCollider.Length; i++) {

					if (laserCircleCollider[i].transform.transform.parent != null) {
						if (laserCircleCollider[i].transform.gameObject.tag == "playerOne" && laserCircleCollider[i].transform.gameObject.transform.parent.gameObject.transform.name == "PlayerOneConflictShipGreen" ){
							ScoreCount.PlayerOneHealth -= 5f;
						}
						if (laserCircleCollider[i].transform.gameObject.tag == "playerTwo" && laserCircleCollider[i].transform.gameObject.transform.parent.gameObject.transform.name == "PlayerTwoConflictShipGreen" ){
							ScoreCount.PlayerTwoHealth -= 5f;
						}
						if (laserCircleCollider[i].transform.gameObject.tag == "playerThr" && laserCircleCollider[i].transform.gameObject.transform.parent.gameObject.transform.name == "PlayerThrConflictShipGreen" ){
							ScoreCount.PlayerThrHealth -= 5f;
						}
						if (laserCircleCollider[i].transform.gameObject.tag == "playerFor" && laserCircleCollider[i].transform.gameObject.transform.parent.gameObject.transform.name == "PlayerForConflictShipGreen" ){
							ScoreCount.PlayerForHealth -= 5f;
						}
						if (laserCircleCollider[i].transform.gameObject.tag == "playerFiv" && laserCircleCollider[i].transform.gameObject.transform.parent.gameObject.transform.name == "PlayerFivConflictShipGreen" ){
							ScoreCount.PlayerFivHealth -= 5f;
						}
						if (laserCircleCollider[i].transform.gameObject.tag == "playerSix" && laserCircleCollider[i].transform.gameObject.transform.parent.gameObject.transform.name == "PlayerSixConflictShipGreen" ){
							ScoreCount.PlayerSixHealth -= 5f;
						}
						if (laserCircleCollider[i].transform.gameObject.tag == "playerSev" && laserCircleCollider[i].transform.gameObject.transform.parent.gameObject.transform.name == "PlayerSevConflictShipGreen" ){
							ScoreCount.PlayerSevHealth -= 5f;
						}
						if (laserCircleCollider[i].transform.gameObject.tag == "playerEig" && laserCircleCollider[i].transform.gameObject.transform.parent.gameObject.transform.name == "PlayerEigConflictShipGreen" ){
							ScoreCount.PlayerEigHealth -= 5f;
						}
						if (laserCircleCollider[i].transform.gameObject.tag == "playerTen" && laserCircleCollider[i].transform.gameObject.transform.parent.gameObject.transform.name == "PlayerTenConflictShipGreen" ){
							ScoreCount.PlayerTenHealth -= 5f;
						}
						if(laserCircleCollider[i].transform.gameObject.transform.parent.gameObject.transform != null && laserCircleCollider[i].transform.gameObject.transform.parent.gameObject.transform.tag == "Cylo" && laserCircleCollider[i].transform.gameObject.transform.parent.gameObject.transform.name == "GreenRedCylo"){
							conflictCyloGreenRed.conflictCyloGreenRedHealth -= 5f;
						}
					}
				}
			}
			// Owner ten, the last branch, checks players one to nine and the Cylo.
			if (plNum == 10) {
				
				Transform[] laserCircleCollider = other.GetComponentsInChildren<Transform>();
				for (int i = 0; i < laserCircleCollider.Length; i++) {

					if (laserCircleCollider[i].transform.transform.parent != null) {
						if (laserCircleCollider[i].transform.gameObject.tag == "playerOne" && laserCircleCollider[i].transform.gameObject.transform.parent.gameObject.transform.name == "PlayerOneConflictShipGreen" ){
							ScoreCount.PlayerOneHealth -= 5f;
						}
						if (laserCircleCollider[i].transform.gameObject.tag == "playerTwo" && laserCircleCollider[i].transform.gameObject.transform.parent.gameObject.transform.name == "PlayerTwoConflictShipGreen" ){
							ScoreCount.PlayerTwoHealth -= 5f;
						}
						if (laserCircleCollider[i].transform.gameObject.tag == "playerThr" && laserCircleCollider[i].transform.gameObject.transform.parent.gameObject.transform.name == "PlayerThrConflictShipGreen" ){
							ScoreCount.PlayerThrHealth -= 5f;
						}
						if (laserCircleCollider[i].transform.gameObject.tag == "playerFor" && laserCircleCollider[i].transform.gameObject.transform.parent.gameObject.transform.name == "PlayerForConflictShipGreen" ){
							ScoreCount.PlayerForHealth -= 5f;
						}
						if (laserCircleCollider[i].transform.gameObject.tag == "playerFiv" && laserCircleCollider[i].transform.gameObject.transform.parent.gameObject.transform.name == "PlayerFivConflictShipGreen" ){
							ScoreCount.PlayerFivHealth -= 5f;
						}
						if (laserCircleCollider[i].transform.gameObject.tag == "playerSix" && laserCircleCollider[i].transform.gameObject.transform.parent.gameObject.transform.name == "PlayerSixConflictShipGreen" ){
							ScoreCount.PlayerSixHealth -= 5f;
						}
						if (laserCircleCollider[i].transform.gameObject.tag == "playerSev" && laserCircleCollider[i].transform.gameObject.transform.parent.gameObject.transform.name == "PlayerSevConflictShipGreen" ){
							ScoreCount.PlayerSevHealth -= 5f;
						}
						if (laserCircleCollider[i].transform.gameObject.tag == "playerEig" && laserCircleCollider[i].transform.gameObject.transform.parent.gameObject.transform.name == "PlayerEigConflictShipGreen" ){
							ScoreCount.PlayerEigHealth -= 5f;
						}
						if (laserCircleCollider[i].transform.gameObject.tag == "playerNin" && laserCircleCollider[i].transform.gameObject.transform.parent.gameObject.transform.name == "PlayerNinConflictShipGreen" ){
							ScoreCount.PlayerNinHealth -= 5f;
						}
						// Every owner from one to ten reaches this same Cylo test, so the Cylo
						// loses 5 per matching child whoever owns the ring.
						if(laserCircleCollider[i].transform.gameObject.transform.parent.gameObject.transform != null && laserCircleCollider[i].transform.gameObject.transform.parent.gameObject.transform.tag == "Cylo" && laserCircleCollider[i].transform.gameObject.transform.parent.gameObject.transform.name == "GreenRedCylo"){
							conflictCyloGreenRed.conflictCyloGreenRedHealth -= 5f;
						}
					}
				}
			}
		}
	}
}
