/*
 * Makes an enemy fire projectiles leftward at whichever player was nearest when it spawned, while
 * it is on screen and lined up with that player. Start measures the distance to each active player
 * using the shared ScoreCount statics, and IdentifyTarget locks onto the strictly closest one for
 * the object's whole life. Each frame, Update recomputes a right-hand screen limit from the
 * window's aspect ratio and calls FireLeft. It then refreshes the pause flag and the row-alignment
 * test that the next FireLeft call reads. FireLeft counts a cooldown down only while those
 * conditions hold, and picks the projectile prefab, count, angles and offsets from the tags on the
 * parent, grandparent and great-grandparent transforms.
 */
using UnityEngine;

/// <summary>
/// Expects to sit three levels deep: the great-grandparent is tagged "SA", the grandparent "Small"
/// or "Mega", and the parent carries a colour or weapon tag such as "Dark" or "Hydro". Start and
/// every FireLeft check read those tags, so the hierarchy must exist when the component starts.
/// </summary>
public class EnemySAFireLeft : MonoBehaviour {

    /// <summary>
    /// Receives most spawned projectiles but is overwritten on every shot, so it only ever refers
    /// to the newest one. The homing, shard, xenon, hydro, burst and fusion shots all land here.
    /// </summary>
    public GameObject saFireLeft;
    private float nextFire;
    /// <summary>
    /// Cooldown in seconds. It starts at 2, so the first shot comes after two seconds of time spent
    /// in range. Each shot resets it to 2 for "Small" ships and 3 for "Mega" ships.
    /// </summary>
    private float nextFirePeriod = 2f;
    private float saXpos;
    private float saYpos;
    private float saZpos;
    /// <summary>
    /// Player number from 1 to 4 chosen in Start. It stays 0 if no single player is strictly
    /// closest, and then no range test in Update ever passes, so the ship never fires.
    /// </summary>
    private int followedPlayer;
    private bool isPlayerFollowed;
    /// <summary>
    /// Cleared while the game is paused and set again otherwise. Update only calls FireLeft when
    /// this is true.
    /// </summary>
    private bool saFiring = true;
    /// <summary>
    /// True when the ship's y is within 0.25 of the followed player's y and its x is more than 0.25
    /// to the player's right. Update sets it after calling FireLeft, so each shot decision uses the
    /// previous frame's value.
    /// </summary>
    private bool isWithinPlayerRange;
    /// <summary>
    /// These two flags make the Hyper and Kamik glow children spawn at most once per object, even
    /// though their cooldown branches repeat.
    /// </summary>
    private bool hyperGlowActive;
    private bool kamikGlowActive;
    /// <summary>
    /// Straight-line distances in the x/y plane to each player, measured once in Start. An inactive
    /// player gets 100 so that, in practice, any real distance beats it.
    /// </summary>
    private float saPlayerOneDistance;
    private float saPlayerTwoDistance;
    private float saPlayerThrDistance;
    private float saPlayerForDistance;
    
    /// <summary>
    /// Highest x at which Update still calls FireLeft. FireLeft itself requires x below this limit
    /// minus 0.5. Both are recalculated every frame so a resized window takes effect immediately.
    /// </summary>
    private float posXLimit;
    private float windowW;
    private float windowH;

    void Start () {

        // Identify SA engaged player by closest proximity

        saXpos = transform.position.x;
        // Only x and y enter the distance, so depth differences between the ship and the players
        // are ignored.
        saYpos = transform.position.y;

        // Example: ship at (3, 1) and player one at (0, -3) gives sqrt(3² + 4²) = 5. The same
        // formula is repeated for each of the four players, each guarded by its own active flag.
        if (ScoreCount.debugPlayerOneActive)
        { saPlayerOneDistance = Mathf.Sqrt(Mathf.Pow(saXpos-ScoreCount.PlayerOneXpos,2)+Mathf.Pow(saYpos-ScoreCount.PlayerOneYpos,2)); }
        else { saPlayerOneDistance = 100.0f; }

        if (ScoreCount.debugPlayerTwoActive)
        { saPlayerTwoDistance = Mathf.Sqrt(Mathf.Pow(saXpos - ScoreCount.PlayerTwoXpos, 2) + Mathf.Pow(saYpos - ScoreCount.PlayerTwoYpos, 2)); }
        else { saPlayerTwoDistance = 100.0f; }

        if (ScoreCount.debugPlayerThrActive)
        { saPlayerThrDistance = Mathf.Sqrt(Mathf.Pow(saXpos - ScoreCount.PlayerThrXpos, 2) + Mathf.Pow(saYpos - ScoreCount.PlayerThrYpos, 2)); }
        else { saPlayerThrDistance = 100.0f; }

        if (ScoreCount.debugPlayerForActive)
        { saPlayerForDistance = Mathf.Sqrt(Mathf.Pow(saXpos - ScoreCount.PlayerForXpos, 2) + Mathf.Pow(saYpos - ScoreCount.PlayerForYpos, 2)); }
        else { saPlayerForDistance = 100.0f; }

        // The target is chosen only here, using positions at spawn time. Players who move later
        // are not re-evaluated, and players who join later are never chosen.
        IdentifyTarget();

        // Ready to fire on screen entrance

        if (transform.parent.transform.parent.tag == "SA")
        { nextFirePeriod = 2f; }

        // Control boundary for SA laser firing

        windowW = Screen.width;

    }

    /// <summary>
    /// Each test needs a strict win over the other three distances, so at most one branch matches.
    /// With a tie for closest, including all four players inactive at 100, nothing is assigned and
    /// the fields keep their defaults of 0 and false.
    /// </summary>
    void IdentifyTarget()
    {
        if (saPlayerOneDistance < saPlayerTwoDistance && saPlayerOneDistance < saPlayerThrDistance && saPlayerOneDistance < saPlayerForDistance)
        {
            followedPlayer = 1;
            isPlayerFollowed = true;
        }

        if (saPlayerTwoDistance < saPlayerOneDistance && saPlayerTwoDistance < saPlayerThrDistance && saPlayerTwoDistance < saPlayerForDistance)
        {
            followedPlayer = 2;
            isPlayerFollowed = true;
        }

        if (saPlayerThrDistance < saPlayerOneDistance && saPlayerThrDistance < saPlayerTwoDistance && saPlayerThrDistance < saPlayerForDistance)
        {
            followedPlayer = 3;
            isPlayerFollowed = true;
        }

        if (saPlayerForDistance < saPlayerOneDistance && saPlayerForDistance < saPlayerTwoDistance && saPlayerForDistance < saPlayerThrDistance)
        {
            followedPlayer = 4;
            isPlayerFollowed = true;
        }
    }

    /// <summary>
    /// The order matters. The position and the limit are refreshed before FireLeft uses them. The
    /// pause flag and the range flag are refreshed afterwards, so a pause or a change in alignment
    /// only affects firing from the next frame.
    /// </summary>
    void Update () {

        // Get current coordinates

        saXpos = transform.position.x;
        saYpos = transform.position.y;
        // The z value is kept only so spawned projectiles appear at the ship's depth.
        saZpos = transform.position.z;

        // Window boundary for stopping firing

        windowW = Screen.width;
        windowH = Screen.height;

        // Converts the aspect ratio into a world-space x limit. Example: 1920×1080 gives 1.7778 /
        // 0.5805 ≈ 3.0625, plus 1.5 = 4.5625. FireLeft then needs x below 4.0625.
        posXLimit = windowW / windowH / 0.5805f + 1.5f;

        // Fire while still on screen

        if (saXpos < posXLimit && saFiring)
        { FireLeft(); }

        // The two tests are exact opposites, so after this step saFiring always equals "not
        // paused".
        if (ScoreCount.colonyModePaused || ScoreCount.debugPause)
        { saFiring = false; }

        if (!ScoreCount.colonyModePaused && !ScoreCount.debugPause)
        { saFiring = true; }
        
        // Check for within player X and Y range

        if (followedPlayer == 1)
        {
            // Example: player one at (-2, 0). The ship counts as in range only for y strictly
            // between -0.25 and 0.25 and x above -1.75, so only ships on the player's right and in
            // the same row fire. The other three players use the same band.
            if (saYpos < ScoreCount.PlayerOneYpos + 0.25f && saYpos > ScoreCount.PlayerOneYpos - 0.25f && saXpos > ScoreCount.PlayerOneXpos +0.25f)
            { isWithinPlayerRange = true; }
            else { isWithinPlayerRange = false; }
        }

        if (followedPlayer == 2)
        {
            if (saYpos < ScoreCount.PlayerTwoYpos + 0.25f && saYpos > ScoreCount.PlayerTwoYpos - 0.25f && saXpos > ScoreCount.PlayerTwoXpos + 0.25f)
            { isWithinPlayerRange = true; }
            else { isWithinPlayerRange = false; }
        }

        if (followedPlayer == 3)
        {
            if (saYpos < ScoreCount.PlayerThrYpos + 0.25f && saYpos > ScoreCount.PlayerThrYpos - 0.25f && saXpos > ScoreCount.PlayerThrXpos +0.25f)
            { isWithinPlayerRange = true; }
            else { isWithinPlayerRange = false; }
        }

        if (followedPlayer == 4)
        {
            if (saYpos < ScoreCount.PlayerForYpos + 0.25 && saYpos > ScoreCount.PlayerForYpos - 0.25 && saXpos > ScoreCount.PlayerForXpos +0.25f)
            { isWithinPlayerRange = true; }
            else { isWithinPlayerRange = false; }
        }
    }

    /// <summary>
    /// Every branch checks the cooldown first, and each branch that fires resets it, so at most one
    /// branch fires per call. Because the tag combinations are mutually exclusive, the same holds
    /// anyway. A parent tag with no matching branch counts down to zero and never fires.
    /// </summary>
    void FireLeft()
    {
        // The countdown advances only inside this block. Time spent off-screen, out of line, or
        // paused does not bring the next shot closer.
        if (saXpos < posXLimit - 0.5f && isWithinPlayerRange)
        {
            // The cooldown can drop a little below zero before a shot resets it. The overshoot is
            // discarded rather than carried into the next period.
            nextFirePeriod -= Time.deltaTime;

            if ((nextFirePeriod <= 0 && transform.parent.transform.parent.transform.parent.tag == "SA" 
                && transform.parent.transform.parent.tag == "Small" && transform.parent.tag == "Dark"))
            {
                // Each shot loads the prefab by its Resources path on every call, so the prefab
                // must live under a Resources folder at that exact path, or the result cast to
                // GameObject is null.
                saFireLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/basicLaserRed"),
                new Vector3(saXpos, saYpos, saZpos), Quaternion.identity) as GameObject;
                nextFirePeriod = 2f;            
            }

            if ((nextFirePeriod <= 0 && transform.parent.transform.parent.transform.parent.tag == "SA"
                && transform.parent.transform.parent.tag == "Small" && transform.parent.tag == "Blue"))
            {
                saFireLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyAcute"),
                new Vector3(saXpos-0.25f, saYpos, saZpos), Quaternion.identity) as GameObject;
                nextFirePeriod = 2f;
            }

            if ((nextFirePeriod <= 0 && transform.parent.transform.parent.transform.parent.tag == "SA"
                && transform.parent.transform.parent.tag == "Small" && transform.parent.tag == "RedYel"))
            {
                // This flame weapon and the gamma, nova and glow effects are parented to this
                // transform so they move with the ship. Plain projectiles are left unparented and
                // travel on their own.
                GameObject saFlames = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyFlames"),
                new Vector3(saXpos - 0.425f, saYpos, saZpos), Quaternion.identity) as GameObject;
                saFlames.transform.parent = transform;
                nextFirePeriod = 2f;
            }

            if ((nextFirePeriod <= 0 && transform.parent.transform.parent.transform.parent.tag == "SA"
                && transform.parent.transform.parent.tag == "Small" && transform.parent.tag == "Brown"))
            {
                // The gamma prefab is spawned 5.175 units to the ship's left in x, while other
                // shots spawn at or near the ship's own position.
                GameObject saGamma = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyGamma"),
                new Vector3(saXpos - 5.175f, saYpos, saZpos), Quaternion.identity) as GameObject;
                saGamma.transform.parent = transform;
                nextFirePeriod = 2f;
            }

            if ((nextFirePeriod <= 0 && transform.parent.transform.parent.transform.parent.tag == "SA"
                && transform.parent.transform.parent.tag == "Small" && transform.parent.tag == "Yellow"))
            {
                // If the followed player is not on screen, no homing shot spawns and the cooldown
                // is not reset. It stays at or below zero, so the shot fires on the first frame
                // the player reappears while still in range.
                if (followedPlayer == 1 && ScoreCount.PlayerOneOnScreen)
                {
                    saFireLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyHomingLaserP1"),
                    new Vector3(saXpos, saYpos, saZpos), Quaternion.identity) as GameObject;
                    nextFirePeriod = 2f;
                }

                if (followedPlayer == 2 && ScoreCount.PlayerTwoOnScreen)
                {
                    saFireLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyHomingLaserP2"),
                    new Vector3(saXpos, saYpos, saZpos), Quaternion.identity) as GameObject;
                    nextFirePeriod = 2f;
                }

                if (followedPlayer == 3 && ScoreCount.PlayerThrOnScreen)
                {
                    saFireLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyHomingLaserP3"),
                    new Vector3(saXpos, saYpos, saZpos), Quaternion.identity) as GameObject;
                    nextFirePeriod = 2f;
                }

                if (followedPlayer == 4 && ScoreCount.PlayerForOnScreen)
                {
                    saFireLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyHomingLaserP4"),
                    new Vector3(saXpos, saYpos, saZpos), Quaternion.identity) as GameObject;
                    nextFirePeriod = 2f;
                }
            }

            if ((nextFirePeriod <= 0 && transform.parent.transform.parent.transform.parent.tag == "SA"
                && transform.parent.transform.parent.tag == "Small" && transform.parent.tag == "Icicle"))
            {
                // Three shards spread about the z axis at -40, 0 and +40 degrees from the same
                // point. The "Mega" icicle, xenon and burst branches use the same pattern with
                // different angles.
                saFireLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyShard"),
                new Vector3(saXpos, saYpos, saZpos), Quaternion.Euler(0,0,-40)) as GameObject;

                saFireLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyShard"),
                new Vector3(saXpos, saYpos, saZpos), Quaternion.identity) as GameObject;

                saFireLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyShard"),
                new Vector3(saXpos, saYpos, saZpos), Quaternion.Euler(0, 0, 40)) as GameObject;
                nextFirePeriod = 2f;
            }

            if ((nextFirePeriod <= 0 && transform.parent.transform.parent.transform.parent.tag == "SA"
                && transform.parent.transform.parent.tag == "Small" && transform.parent.tag == "Xenon"))
            {
                saFireLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyXenonPrimary"),
                new Vector3(saXpos, saYpos, saZpos), Quaternion.identity) as GameObject;
                nextFirePeriod = 2f;
            }

            if ((nextFirePeriod <= 0 && transform.parent.transform.parent.transform.parent.tag == "SA"
                && transform.parent.transform.parent.tag == "Small" && transform.parent.tag == "Hydro"))
            {
                // Five identical copies spawn at the same position and rotation in a single frame.
                // Any spread between them has to come from the prefab itself.
                for (int i = 0; i < 5; i++)
                {
                    saFireLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyHydroChloric"),
                    new Vector3(saXpos, saYpos, saZpos), Quaternion.identity) as GameObject;
                }
                nextFirePeriod = 2f;
            }

            if ((nextFirePeriod <= 0 && transform.parent.transform.parent.transform.parent.tag == "SA"
                && transform.parent.transform.parent.tag == "Small" && transform.parent.tag == "Micro"))
            {
                GameObject saNova = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyMicroNova"),
                new Vector3(saXpos + 0.2f, saYpos, saZpos), Quaternion.identity) as GameObject;
                saNova.transform.parent = transform;
                nextFirePeriod = 2f;
            }

            if ((nextFirePeriod <= 0 && transform.parent.transform.parent.transform.parent.tag == "SA"
                && transform.parent.transform.parent.tag == "Small" && transform.parent.tag == "Hyper"))
            {
                GameObject saHyperNova = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyHyperNova"),
                new Vector3(saXpos + 0.2f, saYpos, saZpos), Quaternion.identity) as GameObject;
                saHyperNova.transform.parent = transform;
                nextFirePeriod = 2f;
                // A nova is spawned on every cooldown, but the glow spawns only the first time the
                // branch fires.
                if (!hyperGlowActive)
                {
                    GameObject saHyperGlow = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyHyperGlow"),
                    new Vector3(saXpos + 0.2f, saYpos, saZpos), Quaternion.identity) as GameObject;
                    saHyperGlow.transform.parent = transform;
                    hyperGlowActive = true;
                }
            }

            if ((nextFirePeriod <= 0 && transform.parent.transform.parent.transform.parent.tag == "SA"
                && transform.parent.transform.parent.tag == "Small" && transform.parent.tag == "Kamik"))
            {
                // The Kamik branch fires nothing. It only resets the cooldown and, the first time
                // through, attaches the glow child.
                nextFirePeriod = 2f;
                if (!kamikGlowActive)
                {
                    GameObject saKamikGlow = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyKamikGlow"),
                    new Vector3(saXpos + 0.2f, saYpos, saZpos), Quaternion.identity) as GameObject;
                    saKamikGlow.transform.parent = transform;
                    kamikGlowActive = true;
                }
            }

            if ((nextFirePeriod <= 0 && transform.parent.transform.parent.transform.parent.tag == "SA"
                && transform.parent.transform.parent.tag == "Small" && transform.parent.tag == "YelRed"))
            {
                saFireLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyBurst"),
                new Vector3(saXpos, saYpos, saZpos), Quaternion.identity) as GameObject;
                nextFirePeriod = 2f;
            }

            if ((nextFirePeriod <= 0 && transform.parent.transform.parent.transform.parent.tag == "SA"
                && transform.parent.transform.parent.tag == "Small" && transform.parent.tag == "Fusion"))
            {
                saFireLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyFusionFire"),
                new Vector3(saXpos, saYpos, saZpos), Quaternion.identity) as GameObject;
                nextFirePeriod = 2f;
            }


            // MEGA VERSIONS

            // Dark
            if ((nextFirePeriod <= 0 && transform.parent.transform.parent.transform.parent.tag == "SA"
                && transform.parent.transform.parent.tag == "Mega" && transform.parent.tag == "Dark"))
            {
                // "Mega" branches mirror the "Small" ones with heavier or multiplied shots and a
                // 3-second cooldown instead of 2.
                saFireLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/megaLaserRed"),
                new Vector3(saXpos, saYpos, saZpos), Quaternion.identity) as GameObject;
                nextFirePeriod = 3f;
            }

            // Blue
            if ((nextFirePeriod <= 0 && transform.parent.transform.parent.transform.parent.tag == "SA"
                && transform.parent.transform.parent.tag == "Mega" && transform.parent.tag == "Blue"))
            {
                saFireLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyMegaAcute"),
                new Vector3(saXpos, saYpos, saZpos), Quaternion.identity) as GameObject;
                nextFirePeriod = 3f;
            }

            // Redyel
            if ((nextFirePeriod <= 0 && transform.parent.transform.parent.transform.parent.tag == "SA"
                && transform.parent.transform.parent.tag == "Mega" && transform.parent.tag == "RedYel"))
            {
                // Three flames fan out: upper at +0.15 y rotated -30°, centre 0.3 left, lower at
                // -0.15 y rotated +30°. All three are parented so they follow the ship.
                GameObject saFlamesMU = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyFlames"),
                new Vector3(saXpos - 0.2f, saYpos + 0.15f, saZpos),
                Quaternion.Euler(0, 0, -30)) as GameObject;
                saFlamesMU.transform.parent = transform;

                GameObject saFlamesMD = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyFlames"),
                            new Vector3(saXpos - 0.3f, saYpos, saZpos), 
                            Quaternion.identity) as GameObject;
                saFlamesMD.transform.parent = transform;

                GameObject saFlamesMP = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyFlames"),
                new Vector3(saXpos - 0.2f, saYpos - 0.15f, saZpos), 
                            Quaternion.Euler(0, 0, 30)) as GameObject;
                saFlamesMP.transform.parent = transform;
                nextFirePeriod = 3f;
            }

            // Brown
            if ((nextFirePeriod <= 0 && transform.parent.transform.parent.transform.parent.tag == "SA"
                && transform.parent.transform.parent.tag == "Mega" && transform.parent.tag == "Brown"))
            {
                // All three gamma beams share one point 0.35 to the right and differ only in
                // rotation: -45°, 0° and +45°.
                GameObject saGammaMU = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyGamma"),
                    new Vector3(saXpos + 0.35f, saYpos, saZpos), Quaternion.Euler(0, 0, -45)) as GameObject;
                saGammaMU.transform.parent = transform;

                GameObject saGammaMC = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyGamma"),
                    new Vector3(saXpos + 0.35f, saYpos, saZpos), Quaternion.identity) as GameObject;
                saGammaMC.transform.parent = transform;

                GameObject saGammaMD = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyGamma"),
                    new Vector3(saXpos + 0.35f, saYpos, saZpos), Quaternion.Euler(0, 0, 45)) as GameObject;
                saGammaMD.transform.parent = transform;
                nextFirePeriod = 3f;
            }

            // Yellow
            if ((nextFirePeriod <= 0 && transform.parent.transform.parent.transform.parent.tag == "SA"
                && transform.parent.transform.parent.tag == "Mega" && transform.parent.tag == "Yellow"))
            {
                // Same on-screen rule as the small homing branch, but three homing lasers leave at
                // -45°, 0° and +45°. The cooldown resets only when the followed player is on
                // screen.
                if (followedPlayer == 1 && ScoreCount.PlayerOneOnScreen)
                {
                    saFireLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyHomingLaserP1"),
                    new Vector3(saXpos, saYpos, saZpos), Quaternion.Euler(0, 0, -45)) as GameObject;

                    saFireLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyHomingLaserP1"),
                    new Vector3(saXpos, saYpos, saZpos), Quaternion.identity) as GameObject;

                    saFireLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyHomingLaserP1"),
                    new Vector3(saXpos, saYpos, saZpos), Quaternion.Euler(0, 0, 45)) as GameObject;
                    nextFirePeriod = 3f;
                }

                if (followedPlayer == 2 && ScoreCount.PlayerTwoOnScreen)
                {
                    saFireLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyHomingLaserP2"),
                    new Vector3(saXpos, saYpos, saZpos), Quaternion.Euler(0, 0, -45)) as GameObject;

                    saFireLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyHomingLaserP2"),
                    new Vector3(saXpos, saYpos, saZpos), Quaternion.identity) as GameObject;

                    saFireLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyHomingLaserP2"),
                    new Vector3(saXpos, saYpos, saZpos), Quaternion.Euler(0, 0, 45)) as GameObject;
                    nextFirePeriod = 3f;
                }

                if (followedPlayer == 3 && ScoreCount.PlayerThrOnScreen)
                {
                    saFireLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyHomingLaserP3"),
                    new Vector3(saXpos, saYpos, saZpos), Quaternion.Euler(0, 0, -45)) as GameObject;

                    saFireLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyHomingLaserP3"),
                    new Vector3(saXpos, saYpos, saZpos), Quaternion.identity) as GameObject;

                    saFireLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyHomingLaserP3"),
                    new Vector3(saXpos, saYpos, saZpos), Quaternion.Euler(0, 0, 45)) as GameObject;
                    nextFirePeriod = 3f;
                }

                if (followedPlayer == 4 && ScoreCount.PlayerForOnScreen)
                {
                    saFireLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyHomingLaserP4"),
                    new Vector3(saXpos, saYpos, saZpos), Quaternion.Euler(0, 0, -45)) as GameObject;

                    saFireLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyHomingLaserP4"),
                        new Vector3(saXpos, saYpos, saZpos), Quaternion.identity) as GameObject;

                    saFireLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyHomingLaserP4"),
                    new Vector3(saXpos, saYpos, saZpos), Quaternion.Euler(0, 0, 45)) as GameObject;
                    nextFirePeriod = 3f;
                }
            }

            // Icicle
            if ((nextFirePeriod <= 0 && transform.parent.transform.parent.transform.parent.tag == "SA"
                && transform.parent.transform.parent.tag == "Mega" && transform.parent.tag == "Icicle"))
            {
                saFireLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyMegaShard"),
                new Vector3(saXpos, saYpos, saZpos), Quaternion.Euler(0, 0, -40)) as GameObject;

                saFireLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyMegaShard"),
                new Vector3(saXpos, saYpos, saZpos), Quaternion.identity) as GameObject;

                saFireLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyMegaShard"),
                new Vector3(saXpos, saYpos, saZpos), Quaternion.Euler(0, 0, 40)) as GameObject;
                nextFirePeriod = 3f;
            }

            // Xenon
            if ((nextFirePeriod <= 0 && transform.parent.transform.parent.transform.parent.tag == "SA"
                && transform.parent.transform.parent.tag == "Mega" && transform.parent.tag == "Xenon"))
            {
                saFireLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyXenonPrimary"),
                new Vector3(saXpos, saYpos, saZpos), Quaternion.Euler(0, 0, -60)) as GameObject;

                saFireLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyXenonPrimary"),
                    new Vector3(saXpos, saYpos, saZpos), Quaternion.identity) as GameObject;

                saFireLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyXenonPrimary"),
                new Vector3(saXpos, saYpos, saZpos), Quaternion.Euler(0, 0, 60)) as GameObject;
                nextFirePeriod = 3f;
            }

            // Hydro
            if ((nextFirePeriod <= 0 && transform.parent.transform.parent.transform.parent.tag == "SA"
                && transform.parent.transform.parent.tag == "Mega" && transform.parent.tag == "Hydro"))
            {
                saFireLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyHydroBomb"),
                new Vector3(saXpos, saYpos, saZpos), Quaternion.identity) as GameObject;
                nextFirePeriod = 3f;
            }

            // Micro
            if ((nextFirePeriod <= 0 && transform.parent.transform.parent.transform.parent.tag == "SA"
                && transform.parent.transform.parent.tag == "Mega" && transform.parent.tag == "Micro"))
            {
                // The mega nova and hyper nova spawn 0.35 right of the ship, compared with 0.2 for
                // the small versions, and stay parented to it.
                GameObject saMegaNova = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyMegaMicroNova"),
                new Vector3(saXpos + 0.35f, saYpos, saZpos), Quaternion.identity) as GameObject;
                saMegaNova.transform.parent = transform;
                nextFirePeriod = 3f;
            }   

            // HyperNova
            if ((nextFirePeriod <= 0 && transform.parent.transform.parent.transform.parent.tag == "SA"
                && transform.parent.transform.parent.tag == "Mega" && transform.parent.tag == "Hyper"))
            {
                GameObject saMegaHyperNova = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyMegaHyperNova"),
                new Vector3(saXpos + 0.35f, saYpos, saZpos), Quaternion.identity) as GameObject;
                saMegaHyperNova.transform.parent = transform;
                nextFirePeriod = 3f;
                // This uses the same hyperGlowActive flag as the small Hyper branch, so one glow
                // per object regardless of size.
                if (!hyperGlowActive)
                {
                    GameObject saMegaHyperGlow = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyMegaHyperGlow"),
                        new Vector3(saXpos + 0.35f, saYpos, saZpos), Quaternion.identity) as GameObject;
                    saMegaHyperGlow.transform.parent = transform;
                    hyperGlowActive = true;
                }
            }

            // KamikGlow
            if ((nextFirePeriod <= 0 && transform.parent.transform.parent.transform.parent.tag == "SA"
                && transform.parent.transform.parent.tag == "Mega" && transform.parent.tag == "Kamik"))
            {
                // As with the small Kamik branch, no projectile is fired. The 3-second reset only
                // paces how often this branch is re-entered.
                nextFirePeriod = 3f;
                if (!kamikGlowActive)
                {
                    GameObject saMegaKamikGlow = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyMegaKamikGlow"),
                        new Vector3(saXpos + 0.35f, saYpos, saZpos), Quaternion.identity) as GameObject;
                    saMegaKamikGlow.transform.parent = transform;
                    kamikGlowActive = true;
                }
            }

            // YelRed
            if ((nextFirePeriod <= 0 && transform.parent.transform.parent.transform.parent.tag == "SA"
                && transform.parent.transform.parent.tag == "Mega" && transform.parent.tag == "YelRed"))
            {
                // The burst fans out at -25°, 0° and +25°, a narrower spread than the ±40° shards
                // or ±60° xenon shots.
                saFireLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyBurst"),
                new Vector3(saXpos, saYpos, saZpos), Quaternion.Euler(0, 0, -25)) as GameObject;

                saFireLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyBurst"),
                new Vector3(saXpos, saYpos, saZpos), Quaternion.identity) as GameObject;

                saFireLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyBurst"),
                new Vector3(saXpos, saYpos, saZpos), Quaternion.Euler(0, 0, 25)) as GameObject;
                nextFirePeriod = 3f;
            }

            // Fusion
            if ((nextFirePeriod <= 0 && transform.parent.transform.parent.transform.parent.tag == "SA"
                && transform.parent.transform.parent.tag == "Mega" && transform.parent.tag == "Fusion"))
            {
                // This branch and the small Fusion branch are the only non-parented shots that use
                // a different prefab per size. Here it is shifted 0.2 to the left of the ship.
                saFireLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyMegaFusionFire"),
                new Vector3(saXpos - 0.2f, saYpos, saZpos), Quaternion.identity) as GameObject;
                nextFirePeriod = 3f;
            }
        }
    }
}
