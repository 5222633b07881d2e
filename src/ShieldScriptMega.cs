/*
 * Runs a Unity shield sprite that sits either under a grandparent tagged Mega or directly under a
 * parent tagged playerShip, and loses health when player weapons hit it through trigger
 * collisions. Start picks starting health and host kind from those hierarchy tags, measures the
 * shield's distance to each active player from the positions kept in ScoreCount, and picks the
 * nearest player once. Update then repaints the sprite from health, refreshes the distances every
 * frame, copies the picked player's flip value and, on a timer, rescales the shield from it.
 * OnTriggerEnter matches each hit by the weapon tag on the collider's parent and the player tag on
 * the collider itself. It subtracts a fixed or distance-scaled amount and breaks the shield when
 * health runs out; xenonOne hits also spawn four secondary projectiles.
 */
using UnityEngine;

/// <summary>
/// Start and OnTriggerEnter read transform.parent and that parent's own parent without a null
/// check, so the shield must sit at least two levels below the scene root or those methods throw.
/// </summary>
public class ShieldScriptMega : MonoBehaviour {
	
	/// <summary>
	/// Health starts at 50, and Start sets it to 10 under a Mega grandparent or 50 under a
	/// playerShip parent. forceShieldHost is 1 for a Mega and 0 for a player ship; it stays 0 when
	/// neither tag matches, so such a shield keeps 50 health and the player-ship sprite thresholds.
	/// </summary>
	private int forceShieldHealth = 50, forceShieldHost;
	private int forceShieldAddScore;
	//Score Multiplier for Dark Matter, makes it so that Shields can't be used to prevent points which they inevitably can based on implementation
	private float shieldScoreMultiplier = 1.0f;

    //Sprites for Shield Health
    public Sprite forceShieldMegaHealth100, forceShieldMegaHealth75, forceShieldMegaHealth50, forceShieldMegaHealth25;

    //Shield Sprite Selector
    SpriteRenderer forceShieldSelector;

	//Shield Timers
	private int shieldRotation = 1;
	/// <summary>
	/// Seconds left until the next ChangeForceShieldRotation call; Update counts it down by
	/// Time.deltaTime and reloads it only after it fires. shieldRotation, just above, starts at 1,
	/// so the shield keeps scale (1,1,1) until a followed player's flip value is copied in.
	/// </summary>
	private float shieldRotationTimer = 2.0f;
	
	//General Shield Stats
	private int shieldSpeed, shieldClass, shieldSize, shieldScore;
	/// <summary>
	/// Cached shield position, written by Start and every Update; the distance math and
	/// CreateSecondaryProjectiles read these cached values rather than the transform, so during a
	/// collision they hold the position from the most recent Start or Update.
	/// </summary>
	private float saXpos, saYpos, saZpos;
	
	//Calculations for Shield Distance
	private float saPlayerOneDistance, saPlayerTwoDistance, saPlayerThrDistance, saPlayerForDistance;
	private int saPlayerDistanceInt;
	
	//Player Follow Status
	private int followedPlayer;
	/// <summary>
	/// Set to true by DetermineFollow whenever one player is strictly nearest; it is not cleared
	/// again.
	/// </summary>
	private bool isPlayerFollowed;

    //Player Xenon Secondary Attack
    GameObject playerXenonSecondary;

    // Use this for initialization
    void Start() {
        // The four distances below are planar, using only x and y, against the player positions
        // held in ScoreCount. A player whose debug active flag is false gets 100, which is beyond
        // the 20-unit reach of the nova damage and loses to any active player nearer than 100 when
        // the followed player is picked. For example, a shield at (3,4) with player one at (0,0)
        // gets sqrt(9+16) = 5.
        saXpos = transform.position.x; saYpos = transform.position.y; saZpos = transform.position.z;

        //If Shield is on the Mega Sprite
        print("GrandParent Tag: " + transform.parent.transform.parent.tag);
        // The Mega check runs before the playerShip check, so if both tags matched, the playerShip
        // values would win because they are assigned last.
        if (transform.parent.transform.parent.tag == "Mega")
        {
            // A Mega shield gets 10 health and host 1, which selects the Mega sprite thresholds of
            // 8, 5 and 3 in ChangeForceShieldSprite.
            forceShieldHealth = 10; forceShieldHost = 1;
        }

		//If Shield is on the Player Sprite
		if (transform.parent.tag == "playerShip")
		{
			// A player-ship shield gets 50 health and host 0, which selects the thresholds of 30,
			// 20 and 10.
			forceShieldHealth = 50; forceShieldHost = 0;
		}

        //Initialize the SpriteRenderer
        forceShieldSelector = GetComponent<SpriteRenderer>();
        // Requires a SpriteRenderer on the same object. A sprite already set in the scene or
        // prefab is kept; only an empty renderer gets the full-health sprite.
        if (forceShieldSelector.sprite == null)
        {
            // Update replaces this on its first frame anyway, since ChangeForceShieldSprite sets a
            // sprite for every health value of both hosts.
            forceShieldSelector.sprite = forceShieldMegaHealth100;
        }

        //Player One Distance
        if(ScoreCount.debugPlayerOneActive == true)
        { saPlayerOneDistance = Mathf.Sqrt(Mathf.Pow((saXpos - ScoreCount.PlayerOneXpos), 2) + Mathf.Pow((saYpos - ScoreCount.PlayerOneYpos), 2)); }
        else { saPlayerOneDistance = 100; }

        //Player Two Distance
        if (ScoreCount.debugPlayerTwoActive == true)
        { saPlayerTwoDistance = Mathf.Sqrt(Mathf.Pow((saXpos - ScoreCount.PlayerTwoXpos), 2) + Mathf.Pow((saYpos - ScoreCount.PlayerTwoYpos), 2)); }
        else { saPlayerTwoDistance = 100; }

        //Player Three Distance
        if (ScoreCount.debugPlayerThrActive == true)
        { saPlayerThrDistance = Mathf.Sqrt(Mathf.Pow((saXpos - ScoreCount.PlayerThrXpos), 2) + Mathf.Pow((saYpos - ScoreCount.PlayerThrYpos), 2)); }
        else { saPlayerThrDistance = 100; }

        //Player Four Distance
        if (ScoreCount.debugPlayerForActive == true)
        { saPlayerForDistance = Mathf.Sqrt(Mathf.Pow((saXpos - ScoreCount.PlayerForXpos), 2) + Mathf.Pow((saYpos - ScoreCount.PlayerForYpos), 2)); }
        else { saPlayerForDistance = 100; }

        // DetermineFollow must run after the four distances are filled in. It is called only here,
        // so the followed player is fixed at spawn even though Update keeps the distances current
        // afterward.
        DetermineFollow();
	}

    /// <summary>
    /// Each frame runs in this order: sprite from current health, then cached position and
    /// distances, then the followed player's flip value, then the rescale timer.
    /// </summary>
    void Update() {
        // The sprite reflects health at the start of the frame, so damage taken in OnTriggerEnter
        // shows on the following Update.
        ChangeForceShieldSprite();

        // Refreshing these every frame lets the nova branches in OnTriggerEnter scale damage by
        // where the firing player is now, not where they stood when the shield spawned.
        saXpos = transform.position.x; saYpos = transform.position.y; saZpos = transform.position.z;

        //Player One Distance
        if (ScoreCount.debugPlayerOneActive == true)
        { saPlayerOneDistance = Mathf.Sqrt(Mathf.Pow((saXpos - ScoreCount.PlayerOneXpos), 2) + Mathf.Pow((saYpos - ScoreCount.PlayerOneYpos), 2)); }
        else { saPlayerOneDistance = 100; }

        //Player Two Distance
        if (ScoreCount.debugPlayerTwoActive == true)
        { saPlayerTwoDistance = Mathf.Sqrt(Mathf.Pow((saXpos - ScoreCount.PlayerTwoXpos), 2) + Mathf.Pow((saYpos - ScoreCount.PlayerTwoYpos), 2)); }
        else { saPlayerTwoDistance = 100; }

        //Player Three Distance
        if (ScoreCount.debugPlayerThrActive == true)
        { saPlayerThrDistance = Mathf.Sqrt(Mathf.Pow((saXpos - ScoreCount.PlayerThrXpos), 2) + Mathf.Pow((saYpos - ScoreCount.PlayerThrYpos), 2)); }
        else { saPlayerThrDistance = 100; }

        //Player Four Distance
        if (ScoreCount.debugPlayerForActive == true)
        { saPlayerForDistance = Mathf.Sqrt(Mathf.Pow((saXpos - ScoreCount.PlayerForXpos), 2) + Mathf.Pow((saYpos - ScoreCount.PlayerForYpos), 2)); }
        else { saPlayerForDistance = 100; }

        //Look at the player
        if (followedPlayer == 1)
        {
            // Copies the followed player's flip value each frame. When no player was strictly
            // nearest, followedPlayer stays 0, none of these four branches runs, and
            // shieldRotation keeps its starting value of 1.
            shieldRotation = ScoreCount.PlayerFlipRotation;
        }
        if (followedPlayer == 2)
        {
            shieldRotation = ScoreCount.PlayerTwoFlipRotation;
        }
        if (followedPlayer == 3)
        {
            shieldRotation = ScoreCount.PlayerThrFlipRotation;
        }
        if (followedPlayer == 4)
        {
			shieldRotation = ScoreCount.PlayerForFlipRotation;
        }

        //Shield Transform Change
        shieldRotationTimer -= Time.deltaTime;
        // The timer is reloaded only inside this branch, so the rescale is applied once per
        // interval rather than every frame.
        if (shieldRotationTimer <= 0)
        {
			// Applies the most recently copied flip value, so a player's flip shows on the shield
			// up to one interval late.
			ChangeForceShieldRotation();
			// With shieldSpeed at its default 0 the interval is 2.0 seconds. A value outside 0 to
			// 3 reloads nothing, leaving the timer at or below zero, so the rescale would then run
			// on every frame.
			if (shieldSpeed == 0 || shieldSpeed == 2) { shieldRotationTimer = 2.0f; }
			// Speeds 1 and 3 use a shorter 0.75-second interval.
			if (shieldSpeed == 1 || shieldSpeed == 3) { shieldRotationTimer = 0.75f; }
        }
        
    }

    // Destroys enemies if they collide with the shield
    // Reduces Shield HP if something else crashes

    void OnTriggerEnter(Collider other)
    {
        
        //Setup for the Mega
        if (transform.parent.transform.parent.tag == "Mega")
        {

            //Basic Collision Effects
            if (other.transform.parent != null && other.transform.parent.gameObject.tag == "basic" && other.gameObject.tag == "playerOne")
            {
                // Each branch in this Mega section needs the collider to have a parent: the
                // parent's tag names the weapon and the collider's own tag names the player, one
                // of playerOne, playerTwo, playerThr or playerFor. The branches are separate if
                // statements, and Object.Destroy takes effect only at the end of the frame, so the
                // checks after a break request still run during this call.
                Destroy(other.gameObject);
                // A basic hit costs 1. The >1 test runs before the ==1 test, so the hit that
                // lowers health from 2 to 1 also passes the second test and breaks the shield. A
                // Mega shield starting at 10 therefore breaks on its ninth basic hit.
                if (forceShieldHealth > 1) { forceShieldHealth -= 1; print("Shield Health: " + forceShieldHealth); }
                // Breaking on a basic hit sets the score multiplier to 1.0, the same value it
                // starts with.
                if (forceShieldHealth == 1) { forceShieldHealth = 0; Destroy(this.gameObject); Destroy(this.gameObject); shieldScoreMultiplier = 1.0f; }
            }

            // The basic branches for the other three players differ only in the collider tag; each
            // removes the projectile and costs 1.
            if (other.transform.parent != null && other.transform.parent.gameObject.tag == "basic" && other.gameObject.tag == "playerTwo")
            {
                Destroy(other.gameObject);
                if (forceShieldHealth > 1) { forceShieldHealth -= 1; print("Shield Health: " + forceShieldHealth); }
                if (forceShieldHealth == 1) { forceShieldHealth = 0; Destroy(this.gameObject); Destroy(this.gameObject); shieldScoreMultiplier = 1.0f; }
            }

            if (other.transform.parent != null && other.transform.parent.gameObject.tag == "basic" && other.gameObject.tag == "playerThr")
            {
                Destroy(other.gameObject);
                if (forceShieldHealth > 1) { forceShieldHealth -= 1; print("Shield Health: " + forceShieldHealth); }
                if (forceShieldHealth == 1) { forceShieldHealth = 0; Destroy(this.gameObject); Destroy(this.gameObject); shieldScoreMultiplier = 1.0f; }
            }

            if (other.transform.parent != null && other.transform.parent.gameObject.tag == "basic" && other.gameObject.tag == "playerFor")
            {
                Destroy(other.gameObject);
                if (forceShieldHealth > 1) { forceShieldHealth -= 1; print("Shield Health: " + forceShieldHealth); }
                if (forceShieldHealth == 1) { forceShieldHealth = 0; Destroy(this.gameObject); Destroy(this.gameObject); shieldScoreMultiplier = 1.0f; }
            }

            else if (other.transform.parent != null && other.transform.parent.gameObject.tag == "basic" && other.gameObject.tag == "playerFor")
            {
                Destroy(other.gameObject);
                if (forceShieldHealth > 3) { forceShieldHealth -= 3; print("Shield Health: " + forceShieldHealth); }
                if (forceShieldHealth <= 3) { forceShieldHealth = 0; Destroy(this.gameObject); Destroy(this.gameObject); shieldScoreMultiplier = 1.0f; }
            }

            //Acute Collision Effects

            if (other.transform.parent != null && other.transform.parent.gameObject.tag == "acute" && other.gameObject.tag == "playerOne")
            {
                // An acute hit costs 3 and removes the projectile. A Mega shield goes 10, 7, 4;
                // the third hit takes 4 to 1, which passes the <=3 test on the same hit and breaks
                // the shield.
                Destroy(other.gameObject);
                if (forceShieldHealth > 3) { forceShieldHealth -= 3; print("Shield Health: " + forceShieldHealth); }
                // Breaking on an acute hit sets the multiplier to 1.25 instead of 1.0.
                if (forceShieldHealth <= 3) { forceShieldHealth = 0; Destroy(this.gameObject); Destroy(this.gameObject);  shieldScoreMultiplier = 1.25f; }
            }

            if (other.transform.parent != null && other.transform.parent.gameObject.tag == "acute" && other.gameObject.tag == "playerTwo")
            {
                Destroy(other.gameObject);
                if (forceShieldHealth > 3) { forceShieldHealth -= 3; print("Shield Health: " + forceShieldHealth); }
                if (forceShieldHealth <= 3) { forceShieldHealth = 0; Destroy(this.gameObject); Destroy(this.gameObject);  shieldScoreMultiplier = 1.25f; }
            }

            if (other.transform.parent != null && other.transform.parent.gameObject.tag == "acute" && other.gameObject.tag == "playerThr")
            {
                Destroy(other.gameObject);
                if (forceShieldHealth > 3) { forceShieldHealth -= 3; print("Shield Health: " + forceShieldHealth); }
                if (forceShieldHealth <= 3) { forceShieldHealth = 0; Destroy(this.gameObject); Destroy(this.gameObject);  shieldScoreMultiplier = 1.25f; }
            }

            if (other.transform.parent != null && other.transform.parent.gameObject.tag == "acute" && other.gameObject.tag == "playerFor")
            {
                Destroy(other.gameObject);
                if (forceShieldHealth > 3) { forceShieldHealth -= 3; print("Shield Health: " + forceShieldHealth); }
                if (forceShieldHealth <= 3) { forceShieldHealth = 0; Destroy(this.gameObject); Destroy(this.gameObject);  shieldScoreMultiplier = 1.25f; }
            }

            //Shard Collision Effects

            if (other.transform.parent != null && other.transform.parent.gameObject.tag == "shard" && other.gameObject.tag == "playerOne")
            {
                // A shard hit costs 4. 10 becomes 6 on the first hit; the second takes 6 to 2,
                // which is at most 4, so two shard hits break a Mega shield. The multiplier is
                // left as it is.
                Destroy(other.gameObject);
                if (forceShieldHealth > 4) { forceShieldHealth -= 4; }
                if (forceShieldHealth <= 4) { forceShieldHealth = 0; Destroy(this.gameObject); Destroy(this.gameObject); }
            }

            if (other.transform.parent != null && other.transform.parent.gameObject.tag == "shard" && other.gameObject.tag == "playerTwo")
            {
                Destroy(other.gameObject);
                if (forceShieldHealth > 4) { forceShieldHealth -= 4; }
                if (forceShieldHealth <= 4) { forceShieldHealth = 0; Destroy(this.gameObject); Destroy(this.gameObject); }
            }

            if (other.transform.parent != null && other.transform.parent.gameObject.tag == "shard" && other.gameObject.tag == "playerThr")
            {
                Destroy(other.gameObject);
                if (forceShieldHealth > 4) { forceShieldHealth -= 4; }
                if (forceShieldHealth <= 4) { forceShieldHealth = 0; Destroy(this.gameObject); Destroy(this.gameObject); }
            }

            if (other.transform.parent != null && other.transform.parent.gameObject.tag == "shard" && other.gameObject.tag == "playerFor")
            {
                Destroy(other.gameObject);
                if (forceShieldHealth > 4) { forceShieldHealth -= 4; }
                if (forceShieldHealth <= 4) { forceShieldHealth = 0; Destroy(this.gameObject); Destroy(this.gameObject); }
            }

            //Flames Collision Effects

            if (other.transform.parent != null && other.transform.parent.gameObject.tag == "flames" && other.gameObject.tag == "playerOne")
            {
                // Flames use the same cost of 4 and the same two-hit break as shards, and also
                // remove the projectile.
                Destroy(other.gameObject);
                if (forceShieldHealth > 4) { forceShieldHealth -= 4; }
                if (forceShieldHealth <= 4) { forceShieldHealth = 0; Destroy(this.gameObject); Destroy(this.gameObject); }
            }

            if (other.transform.parent != null && other.transform.parent.gameObject.tag == "flames" && other.gameObject.tag == "playerTwo")
            {
                Destroy(other.gameObject);
                if (forceShieldHealth > 4) { forceShieldHealth -= 4; }
                if (forceShieldHealth <= 4) { forceShieldHealth = 0; Destroy(this.gameObject); Destroy(this.gameObject); }
            }

            if (other.transform.parent != null && other.transform.parent.gameObject.tag == "flames" && other.gameObject.tag == "playerThr")
            {
                Destroy(other.gameObject);
                if (forceShieldHealth > 4) { forceShieldHealth -= 4; }
                if (forceShieldHealth <= 4) { forceShieldHealth = 0; Destroy(this.gameObject); Destroy(this.gameObject); }
            }

            if (other.transform.parent != null && other.transform.parent.gameObject.tag == "flames" && other.gameObject.tag == "playerFor")
            {
                Destroy(other.gameObject);
                if (forceShieldHealth > 4) { forceShieldHealth -= 4; }
                if (forceShieldHealth <= 4) { forceShieldHealth = 0; Destroy(this.gameObject); Destroy(this.gameObject); }
            }

            //Gamma Collision Effects

            if (other.transform.parent != null && other.transform.parent.gameObject.tag == "gamma" && other.gameObject.tag == "playerOne")
            {
                // Gamma branches do not remove the projectile and take 1000. Any health of 1000 or
                // less breaks at once, so one gamma hit breaks a shield at either starting value.
                if (forceShieldHealth > 1000) { forceShieldHealth -= 1000; }
                if (forceShieldHealth <= 1000) { forceShieldHealth = 0; Destroy(this.gameObject); Destroy(this.gameObject); }
            }

            if (other.transform.parent != null && other.transform.parent.gameObject.tag == "gamma" && other.gameObject.tag == "playerTwo")
            {
                if (forceShieldHealth > 1000) { forceShieldHealth -= 1000; }
                if (forceShieldHealth <= 1000) { forceShieldHealth = 0; Destroy(this.gameObject); Destroy(this.gameObject); }
            }

            if (other.transform.parent != null && other.transform.parent.gameObject.tag == "gamma" && other.gameObject.tag == "playerThr")
            {
                if (forceShieldHealth > 1000) { forceShieldHealth -= 1000; }
                if (forceShieldHealth <= 1000) { forceShieldHealth = 0; Destroy(this.gameObject); Destroy(this.gameObject); }
            }

            if (other.transform.parent != null && other.transform.parent.gameObject.tag == "gamma" && other.gameObject.tag == "playerFor")
            {
                if (forceShieldHealth > 1000) { forceShieldHealth -= 1000; }
                if (forceShieldHealth <= 1000) { forceShieldHealth = 0; Destroy(this.gameObject); Destroy(this.gameObject); }
            }

            //Xenon One Collision Effects

            if (other.transform.parent != null && other.transform.parent.gameObject.tag == "xenonOne" && other.gameObject.tag == "playerOne")
            {
                // The four secondaries spawn before the xenonOne projectile is removed and before
                // health changes. The number passed in selects which player's prefab is loaded.
                CreateSecondaryProjectiles(1);

                Destroy(other.gameObject);
                // A xenonOne hit costs 2. A Mega shield goes 10, 8, 6, 4; the fourth hit takes 4
                // to 2, which also passes the <=2 test and breaks it.
                if (forceShieldHealth > 2) { forceShieldHealth -= 2; }
                if (forceShieldHealth <= 2) { forceShieldHealth = 0; Destroy(this.gameObject); Destroy(this.gameObject); }
            }

            if (other.transform.parent != null && other.transform.parent.gameObject.tag == "xenonOne" && other.gameObject.tag == "playerTwo")
            {
                CreateSecondaryProjectiles(2);

                Destroy(other.gameObject);
                if (forceShieldHealth > 2) { forceShieldHealth -= 2; }
                if (forceShieldHealth <= 2) { forceShieldHealth = 0; Destroy(this.gameObject); Destroy(this.gameObject); }
            }

            if (other.transform.parent != null && other.transform.parent.gameObject.tag == "xenonOne" && other.gameObject.tag == "playerThr")
            {
                CreateSecondaryProjectiles(3);

                Destroy(other.gameObject);
                if (forceShieldHealth > 2) { forceShieldHealth -= 2; }
                if (forceShieldHealth <= 2) { forceShieldHealth = 0; Destroy(this.gameObject); Destroy(this.gameObject); }
            }

            if (other.transform.parent != null && other.transform.parent.gameObject.tag == "xenonOne" && other.gameObject.tag == "playerFor")
            {
                CreateSecondaryProjectiles(4);

                Destroy(other.gameObject);
                if (forceShieldHealth > 2) { forceShieldHealth -= 2; }
                if (forceShieldHealth <= 2) { forceShieldHealth = 0; Destroy(this.gameObject); Destroy(this.gameObject); }
            }

            //Xenon Two Collision Effects

            if (other.transform.parent != null && other.transform.parent.gameObject.tag == "xenonTwo" && other.gameObject.tag == "playerOne")
            {
                // xenonTwo costs 1 and breaks at 1 or below, so, like basic, the ninth hit from 10
                // breaks the shield, but the multiplier is not touched.
                Destroy(other.gameObject);
                if (forceShieldHealth > 1) { forceShieldHealth -= 1; }
                if (forceShieldHealth <= 1) { forceShieldHealth = 0; Destroy(this.gameObject); Destroy(this.gameObject); }
            }

            if (other.transform.parent != null && other.transform.parent.gameObject.tag == "xenonTwo" && other.gameObject.tag == "playerTwo")
            {
                Destroy(other.gameObject);
                if (forceShieldHealth > 1) { forceShieldHealth -= 1; }
                if (forceShieldHealth <= 1) { forceShieldHealth = 0; Destroy(this.gameObject); Destroy(this.gameObject); }
            }

            if (other.transform.parent != null && other.transform.parent.gameObject.tag == "xenonTwo" && other.gameObject.tag == "playerThr")
            {
                Destroy(other.gameObject);
                if (forceShieldHealth > 1) { forceShieldHealth -= 1; }
                if (forceShieldHealth <= 1) { forceShieldHealth = 0; Destroy(this.gameObject); Destroy(this.gameObject); }
            }

            if (other.transform.parent != null && other.transform.parent.gameObject.tag == "xenonTwo" && other.gameObject.tag == "playerFor")
            {
                Destroy(other.gameObject);
                if (forceShieldHealth > 1) { forceShieldHealth -= 1; }
                if (forceShieldHealth <= 1) { forceShieldHealth = 0; Destroy(this.gameObject); Destroy(this.gameObject); }
            }

            //Homing Collision Effects

            if (other.transform.parent != null && other.transform.parent.gameObject.tag == "homing" && other.gameObject.tag == "playerOne")
            {
                // Homing costs 3 like acute and breaks a 10-health shield on the third hit,
                // without touching the multiplier.
                Destroy(other.gameObject);
                if (forceShieldHealth > 3) { forceShieldHealth -= 3; }
                if (forceShieldHealth <= 3) { forceShieldHealth = 0; Destroy(this.gameObject); Destroy(this.gameObject); }
            }

            if (other.transform.parent != null && other.transform.parent.gameObject.tag == "homing" && other.gameObject.tag == "playerTwo")
            {
                Destroy(other.gameObject);
                if (forceShieldHealth > 3) { forceShieldHealth -= 3; }
                if (forceShieldHealth <= 3) { forceShieldHealth = 0; Destroy(this.gameObject); Destroy(this.gameObject); }
            }

            if (other.transform.parent != null && other.transform.parent.gameObject.tag == "homing" && other.gameObject.tag == "playerThr")
            {
                Destroy(other.gameObject);
                if (forceShieldHealth > 3) { forceShieldHealth -= 3; }
                if (forceShieldHealth <= 3) { forceShieldHealth = 0; Destroy(this.gameObject); Destroy(this.gameObject); }
            }

            if (other.transform.parent != null && other.transform.parent.gameObject.tag == "homing" && other.gameObject.tag == "playerFor")
            {
                Destroy(other.gameObject);
                if (forceShieldHealth > 3) { forceShieldHealth -= 3; }
                if (forceShieldHealth <= 3) { forceShieldHealth = 0; Destroy(this.gameObject); Destroy(this.gameObject); }
            }

            //Hydro One Collision Effects

            if (other.transform.parent != null && other.transform.parent.gameObject.tag == "hydroOne" && other.gameObject.tag == "playerOne")
            {
                // hydroOne costs 1, so the ninth hit from 10 breaks the shield.
                Destroy(other.gameObject);
                if (forceShieldHealth > 1) { forceShieldHealth -= 1; }
                if (forceShieldHealth <= 1) { forceShieldHealth = 0; Destroy(this.gameObject); Destroy(this.gameObject); }
            }

            if (other.transform.parent != null && other.transform.parent.gameObject.tag == "hydroOne" && other.gameObject.tag == "playerTwo")
            {
                Destroy(other.gameObject);
                if (forceShieldHealth > 1) { forceShieldHealth -= 1; }
                if (forceShieldHealth <= 1) { forceShieldHealth = 0; Destroy(this.gameObject); Destroy(this.gameObject); }
            }

            if (other.transform.parent != null && other.transform.parent.gameObject.tag == "hydroOne" && other.gameObject.tag == "playerThr")
            {
                Destroy(other.gameObject);
                if (forceShieldHealth > 1) { forceShieldHealth -= 1; }
                if (forceShieldHealth <= 1) { forceShieldHealth = 0; Destroy(this.gameObject); Destroy(this.gameObject); }
            }

            if (other.transform.parent != null && other.transform.parent.gameObject.tag == "hydroOne" && other.gameObject.tag == "playerFor")
            {
                Destroy(other.gameObject);
                if (forceShieldHealth > 1) { forceShieldHealth -= 1; }
                if (forceShieldHealth <= 1) { forceShieldHealth = 0; Destroy(this.gameObject); Destroy(this.gameObject); }
            }

            //Micronova Collision Effects

            if (other.transform.parent != null && other.transform.parent.gameObject.tag == "micronova" && other.gameObject.tag == "playerOne")
            {
                // Nova damage falls off linearly with distance d between the shield and the player
                // named by the collider tag, reaching zero at 20 units: (20 - d) / 20 * 100, cast
                // to int and floored at 0. At d = 5 it takes 75; at d = 19 it takes 5, leaving 5
                // of 10. At d of 20 or more, including the 100 given to an inactive player, it
                // takes nothing. The projectile is not removed.
                if (forceShieldHealth > 1) { forceShieldHealth -= Mathf.Max(0, (int)((20 - saPlayerOneDistance) / 20 * 100)); }
                // Subtraction can push health below zero. Any result of 1 or less is set to 0 and
                // breaks the shield, so a hit that leaves exactly 1 also breaks it.
                if (forceShieldHealth <= 1) { forceShieldHealth = 0; Destroy(this.gameObject); Destroy(this.gameObject); }
            }

            //Micronova Collision Effects

            if (other.transform.parent != null && other.transform.parent.gameObject.tag == "micronova" && other.gameObject.tag == "playerTwo")
            {
                // Player two's micronova is scaled by player two's distance, not by the followed
                // player's, so the same shield can take different damage from each player.
                if (forceShieldHealth > 1) { forceShieldHealth -= Mathf.Max(0, (int)((20 - saPlayerTwoDistance) / 20 * 100)); }
                if (forceShieldHealth <= 1) { forceShieldHealth = 0; Destroy(this.gameObject); Destroy(this.gameObject); }
            }

            //Micronova Collision Effects

            if (other.transform.parent != null && other.transform.parent.gameObject.tag == "micronova" && other.gameObject.tag == "playerThr")
            {
                if (forceShieldHealth > 1) { forceShieldHealth -= Mathf.Max(0, (int)((20 - saPlayerThrDistance) / 20 * 100)); }
                if (forceShieldHealth <= 1) { forceShieldHealth = 0; Destroy(this.gameObject); Destroy(this.gameObject); }
            }

            //Micronova Collision Effects

            if (other.transform.parent != null && other.transform.parent.gameObject.tag == "micronova" && other.gameObject.tag == "playerFor")
            {
                if (forceShieldHealth > 1) { forceShieldHealth -= Mathf.Max(0, (int)((20 - saPlayerForDistance) / 20 * 100)); }
                if (forceShieldHealth <= 1) { forceShieldHealth = 0; Destroy(this.gameObject); Destroy(this.gameObject); }
            }

            //Hypernova Collision Effects

            if (other.transform.parent != null && other.transform.parent.gameObject.tag == "hyperNova" && other.gameObject.tag == "playerOne")
            {
                // Hypernova uses the same falloff with a peak of 200; at d = 10 it takes 100.
                if (forceShieldHealth > 1) { forceShieldHealth -= Mathf.Max(0, (int)((20 - saPlayerOneDistance) / 20 * 200)); }
                if (forceShieldHealth <= 1) { forceShieldHealth = 0; Destroy(this.gameObject); Destroy(this.gameObject); }
            }

            if (other.transform.parent != null && other.transform.parent.gameObject.tag == "hyperNova" && other.gameObject.tag == "playerTwo")
            {
                if (forceShieldHealth > 1) { forceShieldHealth -= Mathf.Max(0, (int)((20 - saPlayerTwoDistance) / 20 * 200)); }
                if (forceShieldHealth <= 1) { forceShieldHealth = 0; Destroy(this.gameObject); Destroy(this.gameObject); }
            }

            if (other.transform.parent != null && other.transform.parent.gameObject.tag == "hyperNova" && other.gameObject.tag == "playerThr")
            {
                if (forceShieldHealth > 1) { forceShieldHealth -= Mathf.Max(0, (int)((20 - saPlayerThrDistance) / 20 * 200)); }
                if (forceShieldHealth <= 1) { forceShieldHealth = 0; Destroy(this.gameObject); Destroy(this.gameObject); }
            }

            if (other.transform.parent != null && other.transform.parent.gameObject.tag == "hyperNova" && other.gameObject.tag == "playerFor")
            {
                if (forceShieldHealth > 1) { forceShieldHealth -= Mathf.Max(0, (int)((20 - saPlayerForDistance) / 20 * 200)); }
                if (forceShieldHealth <= 1) { forceShieldHealth = 0; Destroy(this.gameObject); Destroy(this.gameObject); }
            }

            //Hyperglow Collision Effects

            if (other.transform.parent != null && other.transform.parent.gameObject.tag == "hyperGlow" && other.gameObject.tag == "playerOne")
            {
                // hyperGlow takes a flat 30 and does not remove the projectile. Health of 30 or
                // less breaks at once, which covers every Mega shield.
                if (forceShieldHealth > 30) { forceShieldHealth -= 30; }
                if (forceShieldHealth <= 30) { forceShieldHealth = 0; Destroy(this.gameObject); Destroy(this.gameObject); }
            }

            if (other.transform.parent != null && other.transform.parent.gameObject.tag == "hyperGlow" && other.gameObject.tag == "playerTwo")
            {
                if (forceShieldHealth > 30) { forceShieldHealth -= 30; }
                if (forceShieldHealth <= 30) { forceShieldHealth = 0; Destroy(this.gameObject); Destroy(this.gameObject); }
            }

            if (other.transform.parent != null && other.transform.parent.gameObject.tag == "hyperGlow" && other.gameObject.tag == "playerThr")
            {
                if (forceShieldHealth > 30) { forceShieldHealth -= 30; }
                if (forceShieldHealth <= 30) { forceShieldHealth = 0; Destroy(this.gameObject); Destroy(this.gameObject); }
            }

            if (other.transform.parent != null && other.transform.parent.gameObject.tag == "hyperGlow" && other.gameObject.tag == "playerFor")
            {
                if (forceShieldHealth > 30) { forceShieldHealth -= 30; }
                if (forceShieldHealth <= 30) { forceShieldHealth = 0; Destroy(this.gameObject); Destroy(this.gameObject); }
            }

            //Kamiknova Collision Effects

            if (other.transform.parent != null && other.transform.parent.gameObject.tag == "kamiknova" && other.gameObject.tag == "playerOne")
            {
                // kamiknova uses the same falloff with a peak of 500; at d = 15 it takes (5 / 20)
                // * 500 = 125.
                if (forceShieldHealth > 1) { forceShieldHealth -= Mathf.Max(0, (int)((20 - saPlayerOneDistance) / 20 * 500)); }
                if (forceShieldHealth <= 1) { forceShieldHealth = 0; Destroy(this.gameObject); Destroy(this.gameObject); }
            }

            if (other.transform.parent != null && other.transform.parent.gameObject.tag == "kamiknova" && other.gameObject.tag == "playerTwo")
            {
                if (forceShieldHealth > 1) { forceShieldHealth -= Mathf.Max(0, (int)((20 - saPlayerTwoDistance) / 20 * 500)); }
                if (forceShieldHealth <= 1) { forceShieldHealth = 0; Destroy(this.gameObject); Destroy(this.gameObject); }
            }

            if (other.transform.parent != null && other.transform.parent.gameObject.tag == "kamiknova" && other.gameObject.tag == "playerThr")
            {
                if (forceShieldHealth > 1) { forceShieldHealth -= Mathf.Max(0, (int)((20 - saPlayerThrDistance) / 20 * 500)); }
                if (forceShieldHealth <= 1) { forceShieldHealth = 0; Destroy(this.gameObject); Destroy(this.gameObject); }
            }

            if (other.transform.parent != null && other.transform.parent.gameObject.tag == "kamiknova" && other.gameObject.tag == "playerFor")
            {
                if (forceShieldHealth > 1) { forceShieldHealth -= Mathf.Max(0, (int)((20 - saPlayerForDistance) / 20 * 500)); }
                if (forceShieldHealth <= 1) { forceShieldHealth = 0; Destroy(this.gameObject); Destroy(this.gameObject); }
            }

            //Kamikglow Collision Effects

            if (other.transform.parent != null && other.transform.parent.gameObject.tag == "kamikGlow" && other.gameObject.tag == "playerOne")
            {
                // kamikGlow takes a flat 75 without removing the projectile, breaking any shield
                // at 75 or less in one hit.
                if (forceShieldHealth > 75) { forceShieldHealth -= 75; }
                if (forceShieldHealth <= 75) { forceShieldHealth = 0; Destroy(this.gameObject); Destroy(this.gameObject); }
            }

            if (other.transform.parent != null && other.transform.parent.gameObject.tag == "kamikGlow" && other.gameObject.tag == "playerTwo")
            {
                if (forceShieldHealth > 75) { forceShieldHealth -= 75; }
                if (forceShieldHealth <= 75) { forceShieldHealth = 0; Destroy(this.gameObject); Destroy(this.gameObject); }
            }

            if (other.transform.parent != null && other.transform.parent.gameObject.tag == "kamikGlow" && other.gameObject.tag == "playerThr")
            {
                if (forceShieldHealth > 75) { forceShieldHealth -= 75; }
                if (forceShieldHealth <= 75) { forceShieldHealth = 0; Destroy(this.gameObject); Destroy(this.gameObject); }
            }

            if (other.transform.parent != null && other.transform.parent.gameObject.tag == "kamikGlow" && other.gameObject.tag == "playerFor")
            {
                if (forceShieldHealth > 75) { forceShieldHealth -= 75; }
                if (forceShieldHealth <= 75) { forceShieldHealth = 0; Destroy(this.gameObject); Destroy(this.gameObject); }
            }

            //Bursts Collision Effects

            if (other.transform.parent != null && other.transform.parent.gameObject.tag == "bursts" && other.gameObject.tag == "playerOne")
            {
                // A burst hit costs 4 and removes the projectile, like a shard, so two bursts
                // break a Mega shield.
                Destroy(other.gameObject);
                if (forceShieldHealth > 4) { forceShieldHealth -= 4; }
                if (forceShieldHealth <= 4) { forceShieldHealth = 0; Destroy(this.gameObject); Destroy(this.gameObject); }
            }

            if (other.transform.parent != null && other.transform.parent.gameObject.tag == "bursts" && other.gameObject.tag == "playerTwo")
            {
                Destroy(other.gameObject);
                if (forceShieldHealth > 4) { forceShieldHealth -= 4; }
                if (forceShieldHealth <= 4) { forceShieldHealth = 0; Destroy(this.gameObject); Destroy(this.gameObject); }
            }

            if (other.transform.parent != null && other.transform.parent.gameObject.tag == "bursts" && other.gameObject.tag == "playerThr")
            {
                Destroy(other.gameObject);
                if (forceShieldHealth > 4) { forceShieldHealth -= 4; }
                if (forceShieldHealth <= 4) { forceShieldHealth = 0; Destroy(this.gameObject); Destroy(this.gameObject); }
            }

            if (other.transform.parent != null && other.transform.parent.gameObject.tag == "bursts" && other.gameObject.tag == "playerFor")
            {
                Destroy(other.gameObject);
                if (forceShieldHealth > 4) { forceShieldHealth -= 4; }
                if (forceShieldHealth <= 4) { forceShieldHealth = 0; Destroy(this.gameObject); Destroy(this.gameObject); }
            }
        }
        
        //Forcefield Around Player Ship if in Phase One
        if (transform.parent.tag == "playerShip" && other.transform.parent != null && other.transform.parent.gameObject.tag == "basic" && other.gameObject.tag == "Dark")
        {
            // Outside the Mega section, a shield whose direct parent is tagged playerShip reacts
            // only to colliders tagged Dark under a basic parent, at a cost of 1 each. From 50,
            // the hit that reaches 1 breaks it, so the 49th Dark hit breaks the shield. The Mega
            // section above is skipped for such a shield unless its grandparent is also tagged
            // Mega.
            Destroy(other.gameObject);
            if (forceShieldHealth > 1) { forceShieldHealth -= 1;}
            if (forceShieldHealth == 1) { forceShieldHealth = 0; Destroy(this.gameObject); Destroy(this.gameObject); }
        }


	} //Void Collisions

	/// <summary>
	/// Picks the player with the strictly smallest distance; each test must beat all three others.
	/// On a tie for nearest no branch runs and followedPlayer keeps its value, 0 on the first call.
	/// Distances 5, 8, 100, 100 pick player one; 5, 5, 100, 100 pick no one.
	/// </summary>
	private void DetermineFollow()
	{
        //Determines the Player the Shield is Following at all times
		if 
			(saPlayerOneDistance < saPlayerTwoDistance && 
			 saPlayerOneDistance < saPlayerThrDistance && 
			 saPlayerOneDistance < saPlayerForDistance)
		{
			// Values 1 to 4 match ScoreCount players one to four; Update uses this to choose which
			// flip value to copy.
			followedPlayer = 1;
			isPlayerFollowed = true;
		}
		if 
			(saPlayerTwoDistance < saPlayerOneDistance && 
			 saPlayerTwoDistance < saPlayerThrDistance && 
			 saPlayerTwoDistance < saPlayerForDistance)
		{
			followedPlayer = 2;
			isPlayerFollowed = true;
		}
		if 
			(saPlayerThrDistance < saPlayerOneDistance && 
			 saPlayerThrDistance < saPlayerTwoDistance && 
			 saPlayerThrDistance < saPlayerForDistance)
		{
			followedPlayer = 3;
			isPlayerFollowed = true;
		}
		if 
			(saPlayerForDistance < saPlayerOneDistance && 
			 saPlayerForDistance < saPlayerTwoDistance && 
			 saPlayerForDistance < saPlayerThrDistance)
		{
			followedPlayer = 4;
			isPlayerFollowed = true;
		}

	} // Determines Followed Player

	/// <summary>
	/// Maps health to one of four sprites, with thresholds that depend on the host. For a Mega
	/// (host 1): above 8 the full sprite, 6 to 8 the 75 sprite, 3 to 5 the 50 sprite, below 3 the
	/// 25 sprite. For a player ship (host 0): above 30, 21 to 30, 11 to 20, and 10 or below. Every
	/// integer falls in exactly one range per host; a Mega shield at 4 after two acute hits shows
	/// the 50 sprite.
	/// </summary>
	private void ChangeForceShieldSprite()
	{
        //Health Shield Changes for Mega
        if (forceShieldHost == 1)
        {
            if (forceShieldHealth > 8)
            {
                forceShieldSelector.sprite = forceShieldMegaHealth100;
            }
            if (forceShieldHealth > 5 && forceShieldHealth <= 8)
            {
                forceShieldSelector.sprite = forceShieldMegaHealth75;
            }
            if (forceShieldHealth <= 5 && forceShieldHealth >= 3)
            {
                forceShieldSelector.sprite = forceShieldMegaHealth50;
            }
            if (forceShieldHealth < 3)
            {
                forceShieldSelector.sprite = forceShieldMegaHealth25;
            }
        }

        //Health Shield Changes for Player
        if (forceShieldHost == 0)
        {
            if (forceShieldHealth > 30)
            {
                forceShieldSelector.sprite = forceShieldMegaHealth100;
            }
            if (forceShieldHealth <= 30 && forceShieldHealth > 20)
            {
                forceShieldSelector.sprite = forceShieldMegaHealth75;
            }
            if (forceShieldHealth <= 20 && forceShieldHealth > 10)
            {
                forceShieldSelector.sprite = forceShieldMegaHealth50;
            }
            if (forceShieldHealth <= 10)
            {
                forceShieldSelector.sprite = forceShieldMegaHealth25;
            }
        }
	} // Changes Shield Sprite Based on Shield Health

	/// <summary>
	/// Turns the copied flip value into a local scale: 1 or 3 gives (1,1,1), 2 or 4 gives (1,2,1),
	/// and any other value leaves the scale unchanged. The whole scale is replaced, so a prefab
	/// scale other than these is overwritten on the first call.
	/// </summary>
	private void ChangeForceShieldRotation()
	{
		// Flips the Shield accordingly based on the Player's Rotation when called
		if (shieldRotation == 1 || shieldRotation == 3) { transform.localScale = new Vector3(1.0f, 1.0f, 1.0f); }
		if (shieldRotation == 2 || shieldRotation == 4) { transform.localScale = new Vector3(1.0f, 2.0f, 1.0f); }
	} // Changes Shield Rotation (Spaceship-Only)

    /// <summary>
    /// Spawns four copies of the player's prefab, loaded from Resources, at the cached shield
    /// position. They are rotated 45, 135, 225 and 315 degrees about z, the four diagonals. A plNum
    /// outside 1 to 4 spawns nothing.
    /// </summary>
    private void CreateSecondaryProjectiles(int plNum)
    {
        if (plNum == 1)
        {
            // The prefab is loaded again for each copy. Each instance is assigned to the same
            // field, so only the last of the four stays referenced there.
            playerXenonSecondary = Instantiate(Resources.Load("Prefabs/2D/Weaponry/xenonSecondaryPlayerOne"), new Vector3(saXpos, saYpos, saZpos), Quaternion.Euler(0.0f, 0.0f, 45.0f)) as GameObject;
            playerXenonSecondary = Instantiate(Resources.Load("Prefabs/2D/Weaponry/xenonSecondaryPlayerOne"), new Vector3(saXpos, saYpos, saZpos), Quaternion.Euler(0.0f, 0.0f, 135.0f)) as GameObject;
            playerXenonSecondary = Instantiate(Resources.Load("Prefabs/2D/Weaponry/xenonSecondaryPlayerOne"), new Vector3(saXpos, saYpos, saZpos), Quaternion.Euler(0.0f, 0.0f, 225.0f)) as GameObject;
            playerXenonSecondary = Instantiate(Resources.Load("Prefabs/2D/Weaponry/xenonSecondaryPlayerOne"), new Vector3(saXpos, saYpos, saZpos), Quaternion.Euler(0.0f, 0.0f, 315.0f)) as GameObject;
        }
        // Player two uses its own prefab path with the same four angles.
        if (plNum == 2)
        {
            playerXenonSecondary = Instantiate(Resources.Load("Prefabs/2D/Weaponry/xenonSecondaryPlayerTwo"), new Vector3(saXpos, saYpos, saZpos), Quaternion.Euler(0.0f, 0.0f, 45.0f)) as GameObject;
            playerXenonSecondary = Instantiate(Resources.Load("Prefabs/2D/Weaponry/xenonSecondaryPlayerTwo"), new Vector3(saXpos, saYpos, saZpos), Quaternion.Euler(0.0f, 0.0f, 135.0f)) as GameObject;
            playerXenonSecondary = Instantiate(Resources.Load("Prefabs/2D/Weaponry/xenonSecondaryPlayerTwo"), new Vector3(saXpos, saYpos, saZpos), Quaternion.Euler(0.0f, 0.0f, 225.0f)) as GameObject;
            playerXenonSecondary = Instantiate(Resources.Load("Prefabs/2D/Weaponry/xenonSecondaryPlayerTwo"), new Vector3(saXpos, saYpos, saZpos), Quaternion.Euler(0.0f, 0.0f, 315.0f)) as GameObject;
        }
        // Player three uses its own prefab path with the same four angles.
        if (plNum == 3)
        {
            playerXenonSecondary = Instantiate(Resources.Load("Prefabs/2D/Weaponry/xenonSecondaryPlayerThr"), new Vector3(saXpos, saYpos, saZpos), Quaternion.Euler(0.0f, 0.0f, 45.0f)) as GameObject;
            playerXenonSecondary = Instantiate(Resources.Load("Prefabs/2D/Weaponry/xenonSecondaryPlayerThr"), new Vector3(saXpos, saYpos, saZpos), Quaternion.Euler(0.0f, 0.0f, 135.0f)) as GameObject;
            playerXenonSecondary = Instantiate(Resources.Load("Prefabs/2D/Weaponry/xenonSecondaryPlayerThr"), new Vector3(saXpos, saYpos, saZpos), Quaternion.Euler(0.0f, 0.0f, 225.0f)) as GameObject;
            playerXenonSecondary = Instantiate(Resources.Load("Prefabs/2D/Weaponry/xenonSecondaryPlayerThr"), new Vector3(saXpos, saYpos, saZpos), Quaternion.Euler(0.0f, 0.0f, 315.0f)) as GameObject;
        }
        // Player four uses its own prefab path with the same four angles.
        if (plNum == 4)
        {
            playerXenonSecondary = Instantiate(Resources.Load("Prefabs/2D/Weaponry/xenonSecondaryPlayerFor"), new Vector3(saXpos, saYpos, saZpos), Quaternion.Euler(0.0f, 0.0f, 45.0f)) as GameObject;
            playerXenonSecondary = Instantiate(Resources.Load("Prefabs/2D/Weaponry/xenonSecondaryPlayerFor"), new Vector3(saXpos, saYpos, saZpos), Quaternion.Euler(0.0f, 0.0f, 135.0f)) as GameObject;
            playerXenonSecondary = Instantiate(Resources.Load("Prefabs/2D/Weaponry/xenonSecondaryPlayerFor"), new Vector3(saXpos, saYpos, saZpos), Quaternion.Euler(0.0f, 0.0f, 225.0f)) as GameObject;
            playerXenonSecondary = Instantiate(Resources.Load("Prefabs/2D/Weaponry/xenonSecondaryPlayerFor"), new Vector3(saXpos, saYpos, saZpos), Quaternion.Euler(0.0f, 0.0f, 315.0f)) as GameObject;
        }
    } // Creates the Secondaries During Xenon Shot
}
