/*
 * Makes one enemy gun fire projectiles at a single player while that player is level with it and
 * to its left. Start measures the distance to each active player once, and IdentifyTarget locks
 * onto the strictly nearest one for the life of the component. Each frame, Update reads the
 * current position and screen aspect and calls FireLeft. It then refreshes the pause flag and the
 * in-range test, which FireLeft reads on the next frame. FireLeft counts the fire period down and,
 * at zero, picks a projectile pattern from the tags of the parent, grandparent and
 * great-grandparent objects.
 */
using UnityEngine;

public class EnemyFAFireLeft : MonoBehaviour
{

    /// <summary>
    /// Holds whichever projectile was spawned last without a parent; every unparented shot
    /// overwrites it, so a value set in the inspector does not survive the first shot.
    /// </summary>
    public GameObject faFireLeft;
    /// <summary>
    /// Countdown in seconds until the next shot. FireLeft subtracts frame time from it and resets
    /// it to 0.75 for "Small" ships or 1.25 for "Mega" ships after a shot.
    /// </summary>
    float nextFirePeriod = 0.75f;
    float nextFire;
    float faXpos;
    float faYpos;
    float faZpos;
    /// <summary>
    /// Mirrors the pause state each frame; FireLeft is only called while this is true.
    /// </summary>
    bool faFiring = true;
    /// <summary>
    /// 1 to 4 for the locked-on player. It stays 0 when no single player is strictly nearest, and
    /// then no range test in Update ever passes.
    /// </summary>
    int followedPlayer;
    bool isPlayerFollowed;
    bool isWithinPlayerRange;
    /// <summary>
    /// Set the first time a glow is spawned and never cleared here, so each component spawns at
    /// most one hyper glow and one kamik glow.
    /// </summary>
    bool hyperGlowActive;
    bool kamikGlowActive;
    /// <summary>
    /// Distances from this gun to each player, measured once in Start; an inactive player gets 100.
    /// </summary>
    float faPlayerOneDistance;
    float faPlayerTwoDistance;
    float faPlayerThrDistance;
    float faPlayerForDistance;
    /// <summary>
    /// X threshold derived from the screen aspect ratio in Update; FireLeft needs the gun left of
    /// this value minus 0.5.
    /// </summary>
    float posXLimit;
    float windowW;
    float windowH;

    // Use this for initialization
    void Start()
    {
        // Only x and y are sampled, so targeting ignores depth.
        faXpos = transform.position.x;
        faYpos = transform.position.y;

        if (ScoreCount.debugPlayerOneActive == true)
        {
            faPlayerOneDistance = Mathf.Sqrt(Mathf.Pow((faXpos - ScoreCount.PlayerOneXpos), 2f) + Mathf.Pow((faYpos - ScoreCount.PlayerOneYpos), 2f));
        }
        else
        {
            // 100 keeps an inactive player from being chosen, as long as some active player is
            // closer than 100.
            faPlayerOneDistance = 100f;
        }
        if (ScoreCount.debugPlayerTwoActive == true)
        {
            faPlayerTwoDistance = Mathf.Sqrt(Mathf.Pow((faXpos - ScoreCount.PlayerTwoXpos), 2f) + Mathf.Pow((faYpos - ScoreCount.PlayerTwoYpos), 2f));
        }
        else
        {
            faPlayerTwoDistance = 100f;
        }
        if (ScoreCount.debugPlayerThrActive == true)
        {
            faPlayerThrDistance = Mathf.Sqrt(Mathf.Pow((faXpos - ScoreCount.PlayerThrXpos), 2f) + Mathf.Pow((faYpos - ScoreCount.PlayerThrYpos), 2f));
        }
        else
        {
            faPlayerThrDistance = 100f;
        }
        if (ScoreCount.debugPlayerForActive == true)
        {
            faPlayerForDistance = Mathf.Sqrt(Mathf.Pow((faXpos - ScoreCount.PlayerForXpos), 2f) + Mathf.Pow((faYpos - ScoreCount.PlayerForYpos), 2f));
        }
        else
        {
            faPlayerForDistance = 100f;
        }

        // Targeting runs only here, so the enemy keeps the same player even if another one later
        // comes closer.
        IdentifyTarget();

        // Reads the grandparent's tag, so this object must sit at least two levels deep in the
        // hierarchy; FireLeft reads one level further up.
        if (transform.parent.transform.parent.tag == "FA")
        {
            nextFirePeriod = 0.75f;
        }

        //Identify window width
        windowW = Screen.width;
    }

    /// <summary>
    /// Each test uses strict less-than against all three other distances, so at most one branch can
    /// match. On a tie for nearest, for example two players both at 2.0, no branch matches,
    /// followedPlayer stays 0 and the gun never fires.
    /// </summary>
    void IdentifyTarget()
    {
        if (faPlayerOneDistance < faPlayerTwoDistance && faPlayerOneDistance < faPlayerThrDistance && faPlayerOneDistance < faPlayerForDistance)
        {
            followedPlayer = 1;
            isPlayerFollowed = true;
        }
        if (faPlayerTwoDistance < faPlayerOneDistance && faPlayerTwoDistance < faPlayerThrDistance && faPlayerTwoDistance < faPlayerForDistance)
        {
            followedPlayer = 2;
            isPlayerFollowed = true;
        }
        if (faPlayerThrDistance < faPlayerOneDistance && faPlayerThrDistance < faPlayerTwoDistance && faPlayerThrDistance < faPlayerForDistance)
        {
            followedPlayer = 3;
            isPlayerFollowed = true;
        }
        if (faPlayerForDistance < faPlayerOneDistance && faPlayerForDistance < faPlayerTwoDistance && faPlayerForDistance < faPlayerThrDistance)
        {
            followedPlayer = 4;
            isPlayerFollowed = true;
        }
    }
    // Update is called once per frame
    void Update()
    {
        // Z is sampled only so that projectiles spawn at the gun's own depth.
        faXpos = transform.position.x;
        faYpos = transform.position.y;
        faZpos = transform.position.z;

        windowW = Screen.width;
        windowH = Screen.height;
        // For a 1920x1080 window the ratio is about 1.778, and 1.778 / 0.5805 + 1.5 gives about
        // 4.56. FireLeft then needs x below about 4.06.
        posXLimit = (windowW / windowH) / 0.5805f + 1.5f;
        // FireLeft runs before the pause flag and the range result below are refreshed, so it acts
        // on the values from the previous frame.
        if (faXpos < posXLimit && faFiring)
        {
            FireLeft();
        }


        //Do not fire while the game is paused.
        if (ScoreCount.colonyModePaused || ScoreCount.debugPause)
        {
            // While paused, FireLeft is not called, so the countdown does not advance.
            faFiring = false;
        }

        // The two tests cover every combination, so faFiring always reflects the current pause
        // state after this point.
        if (!ScoreCount.colonyModePaused && !ScoreCount.debugPause)
        {
            faFiring = true;
        }

        //Determine whether player is within range
        if (followedPlayer == 1)
        {
            // The gun must be within 0.25 of the player vertically (exclusive) and more than 0.25
            // to its right. For example, with player one at (0, 1), a gun at (3, 1.1) is in range,
            // while one at (3, 1.3) or (0.2, 1) is not.
            if (faYpos < ScoreCount.PlayerOneYpos + 0.25f && faYpos > ScoreCount.PlayerOneYpos - 0.25f && faXpos > ScoreCount.PlayerOneXpos + 0.25f)
            {
                isWithinPlayerRange = true;
            }
            else
            {
                isWithinPlayerRange = false;
            }
        }
        if (followedPlayer == 2)
        {
            if (faYpos < ScoreCount.PlayerTwoYpos + 0.25f && faYpos > ScoreCount.PlayerTwoYpos - 0.25f && faXpos > ScoreCount.PlayerTwoXpos + 0.25f)
            {
                isWithinPlayerRange = true;
            }
            else
            {
                isWithinPlayerRange = false;
            }
        }
        if (followedPlayer == 3)
        {
            if (faYpos < ScoreCount.PlayerThrYpos + 0.25f && faYpos > ScoreCount.PlayerThrYpos - 0.25f && faXpos > ScoreCount.PlayerThrXpos + 0.25f)
            {
                isWithinPlayerRange = true;
            }
            else
            {
                isWithinPlayerRange = false;
            }
        }
        // If followedPlayer is 0, none of the four blocks runs and isWithinPlayerRange keeps its
        // default false.
        if (followedPlayer == 4)
        {
            if (faYpos < ScoreCount.PlayerForYpos + 0.25 && faYpos > ScoreCount.PlayerForYpos - 0.25 && faXpos > ScoreCount.PlayerForXpos + 0.25f)
            {
                isWithinPlayerRange = true;
            }
            else
            {
                isWithinPlayerRange = false;
            }
        }


    }

    /// <summary>
    /// Only counts down while the gun is past the x threshold and lined up with its target. Outside
    /// those conditions the timer keeps its current value rather than resetting, so firing resumes
    /// partway through a period.
    /// </summary>
    void FireLeft()
    {
        if (faXpos < posXLimit - 0.5f && isWithinPlayerRange)
        {
            // Frame-rate independent: at 60 fps a 0.75 s period takes about 45 frames to reach
            // zero.
            nextFirePeriod -= Time.deltaTime;
            // Every branch below checks three ancestor tags: "FA" three levels up, "Small" or
            // "Mega" two levels up, and the colour variant on the parent. If no branch matches,
            // the timer is not reset and stays at or below zero, so this block is re-entered every
            // frame.
            if (nextFirePeriod <= 0)
            {
                //Bottom Ship Variants
                if (transform.parent.transform.parent.transform.parent.tag == "FA" && transform.parent.transform.parent.tag == "Small" && transform.parent.tag == "Dark")
                {
                    // Unparented shots like this one stay in the world independently of the gun
                    // once spawned.
                    faFireLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/basicLaserRed"), new Vector3(faXpos, faYpos, faZpos), Quaternion.identity) as GameObject;
                    nextFirePeriod = 0.75f;
                }
                if (transform.parent.transform.parent.transform.parent.tag == "FA" && transform.parent.transform.parent.tag == "Small" && transform.parent.tag == "Blue")
                {
                    // Spawned 0.25 to the left of the gun.
                    faFireLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyAcute"), new Vector3(faXpos - 0.25f, faYpos, faZpos), Quaternion.identity) as GameObject;
                    nextFirePeriod = 0.75f;
                }
                if (transform.parent.transform.parent.transform.parent.tag == "FA" && transform.parent.transform.parent.tag == "Small" && transform.parent.tag == "RedYel")
                {
                    // Parented to the gun, so the flames move with it and are destroyed along with
                    // it. They start 0.425 to the left.
                    GameObject temp = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyFlames"), new Vector3(faXpos - 0.425f, faYpos, faZpos), Quaternion.identity) as GameObject;
                    temp.transform.parent = transform;
                    nextFirePeriod = 0.75f;
                }
                if (transform.parent.transform.parent.transform.parent.tag == "FA" && transform.parent.transform.parent.tag == "Small" && transform.parent.tag == "Brown")
                {
                    // Spawned 5.175 to the left and parented, so the offset is kept relative to
                    // the gun as it moves.
                    GameObject temp = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyGamma"), new Vector3(faXpos - 5.175f, faYpos, faZpos), Quaternion.identity) as GameObject;
                    temp.transform.parent = transform;
                    nextFirePeriod = 0.75f;
                }
                if (transform.parent.transform.parent.transform.parent.tag == "FA" && transform.parent.transform.parent.tag == "Small" && transform.parent.tag == "Yellow")
                {
                    // The matching homing prefab is chosen by target number. If the target is not
                    // on screen, nothing spawns and the timer is not reset, so the gun fires on
                    // the first in-range frame after that player reappears.
                    if (followedPlayer == 1 && ScoreCount.PlayerOneOnScreen)
                    {
                        faFireLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyHomingLaserP1"), new Vector3(faXpos, faYpos, faZpos), Quaternion.identity) as GameObject;
                        nextFirePeriod = 0.75f;
                    }
                    if (followedPlayer == 2 && ScoreCount.PlayerTwoOnScreen)
                    {
                        faFireLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyHomingLaserP2"), new Vector3(faXpos, faYpos, faZpos), Quaternion.identity) as GameObject;
                        nextFirePeriod = 0.75f;
                    }
                    if (followedPlayer == 3 && ScoreCount.PlayerThrOnScreen)
                    {
                        faFireLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyHomingLaserP3"), new Vector3(faXpos, faYpos, faZpos), Quaternion.identity) as GameObject;
                        nextFirePeriod = 0.75f;
                    }
                    if (followedPlayer == 4 && ScoreCount.PlayerForOnScreen)
                    {
                        faFireLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyHomingLaserP4"), new Vector3(faXpos, faYpos, faZpos), Quaternion.identity) as GameObject;
                        nextFirePeriod = 0.75f;
                    }

                }
                if (transform.parent.transform.parent.transform.parent.tag == "FA" && transform.parent.transform.parent.tag == "Small" && transform.parent.tag == "Icicle")
                {
                    // A three-way fan of shards from one point, rotated -40, 0 and +40 degrees
                    // about Z.
                    faFireLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyShard"), new Vector3(faXpos, faYpos, faZpos), Quaternion.Euler(0, 0, -40f)) as GameObject;
                    faFireLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyShard"), new Vector3(faXpos, faYpos, faZpos), Quaternion.identity) as GameObject;
                    faFireLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyShard"), new Vector3(faXpos, faYpos, faZpos), Quaternion.Euler(0, 0, 40f)) as GameObject;
                    nextFirePeriod = 0.75f;
                }
                if (transform.parent.transform.parent.transform.parent.tag == "FA" && transform.parent.transform.parent.tag == "Small" && transform.parent.tag == "Xenon")
                {
                    faFireLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyXenonPrimary"), new Vector3(faXpos, faYpos, faZpos), Quaternion.identity) as GameObject;
                    nextFirePeriod = 0.75f;
                }
                if (transform.parent.transform.parent.transform.parent.tag == "FA" && transform.parent.transform.parent.tag == "Small" && transform.parent.tag == "Hydro")
                {
                    // Five identical acid projectiles at the same position and rotation in one
                    // frame; only the last is kept in faFireLeft.
                    for (int i = 0; i < 5; i++)
                    {
                        faFireLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyHydroChloric"), new Vector3(faXpos, faYpos, faZpos), Quaternion.identity) as GameObject;
                    }

                    nextFirePeriod = 0.75f;
                }
                if (transform.parent.transform.parent.transform.parent.tag == "FA" && transform.parent.transform.parent.tag == "Small" && transform.parent.tag == "Micro")
                {
                    // Parented and placed 0.2 to the right of the gun.
                    GameObject temp = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyMicroNova"), new Vector3(faXpos + 0.2f, faYpos, faZpos), Quaternion.identity) as GameObject;
                    temp.transform.parent = transform;
                    nextFirePeriod = 0.75f;
                }
                if (transform.parent.transform.parent.transform.parent.tag == "FA" && transform.parent.transform.parent.tag == "Small" && transform.parent.tag == "Hyper")
                {
                    GameObject temp = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyHyperNova"), new Vector3(faXpos + 0.2f, faYpos, faZpos), Quaternion.identity) as GameObject;
                    temp.transform.parent = transform;
                    nextFirePeriod = 0.75f;
                    // The nova is respawned every period, but the glow only once, because the flag
                    // is never cleared here.
                    if (!hyperGlowActive)
                    {
                        GameObject temp2 = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyHyperGlow"), new Vector3(faXpos + 0.2f, faYpos, faZpos), Quaternion.identity) as GameObject;
                        temp2.transform.parent = transform;
                        hyperGlowActive = true;
                    }
                }
                if (transform.parent.transform.parent.transform.parent.tag == "FA" && transform.parent.transform.parent.tag == "Small" && transform.parent.tag == "Kamik")
                {
                    // No projectile is spawned for this variant. The timer is reset only to keep
                    // the branch from re-entering every frame, and the one-time glow is the only
                    // effect.
                    nextFirePeriod = 0.75f;
                    if (!kamikGlowActive)
                    {
                        GameObject temp2 = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyKamikGlow"), new Vector3(faXpos + 0.2f, faYpos, faZpos), Quaternion.identity) as GameObject;
                        temp2.transform.parent = transform;
                        kamikGlowActive = true;
                    }
                }
                if (transform.parent.transform.parent.transform.parent.tag == "FA" && transform.parent.transform.parent.tag == "Small" && transform.parent.tag == "YelRed")
                {
                    faFireLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyBurst"), new Vector3(faXpos, faYpos, faZpos), Quaternion.identity) as GameObject;
                    nextFirePeriod = 0.75f;
                }
                if (transform.parent.transform.parent.transform.parent.tag == "FA" && transform.parent.transform.parent.tag == "Small" && transform.parent.tag == "Fusion")
                {
                    faFireLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyFusionFire"), new Vector3(faXpos, faYpos, faZpos), Quaternion.identity) as GameObject;
                    nextFirePeriod = 0.75f;
                }

                //Bottom Ship Variants - Mega
                if (transform.parent.transform.parent.transform.parent.tag == "FA" && transform.parent.transform.parent.tag == "Mega" && transform.parent.tag == "Dark")
                {
                    // Mega variants use a 1.25 s period in place of 0.75.
                    faFireLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/megaLaserRed"), new Vector3(faXpos, faYpos, faZpos), Quaternion.identity) as GameObject;
                    nextFirePeriod = 1.25f;
                }
                if (transform.parent.transform.parent.transform.parent.tag == "FA" && transform.parent.transform.parent.tag == "Mega" && transform.parent.tag == "Blue")
                {
                    faFireLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyMegaAcute"), new Vector3(faXpos, faYpos, faZpos), Quaternion.identity) as GameObject;
                    nextFirePeriod = 1.25f;
                }
                if (transform.parent.transform.parent.transform.parent.tag == "FA" && transform.parent.transform.parent.tag == "Mega" && transform.parent.tag == "RedYel")
                {
                    // Three parented flames in a fan: tilted -30 degrees and raised 0.15, level,
                    // and tilted +30 degrees and lowered 0.15. The centre one sits further left,
                    // at -0.3.
                    GameObject temp = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyFlames"), new Vector3(faXpos - 0.2f, faYpos + 0.15f, faZpos), Quaternion.Euler(0, 0, -30f)) as GameObject;
                    temp.transform.parent = transform;
                    temp = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyFlames"), new Vector3(faXpos - 0.3f, faYpos, faZpos), Quaternion.identity) as GameObject;
                    temp.transform.parent = transform;
                    temp = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyFlames"), new Vector3(faXpos - 0.2f, faYpos - 0.15f, faZpos), Quaternion.Euler(0, 0, 30f)) as GameObject;
                    temp.transform.parent = transform;
                    nextFirePeriod = 1.25f;
                }
                if (transform.parent.transform.parent.transform.parent.tag == "FA" && transform.parent.transform.parent.tag == "Mega" && transform.parent.tag == "Brown")
                {
                    // Three parented gamma shots at -45, 0 and +45 degrees, all 0.35 to the right
                    // of the gun.
                    GameObject temp = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyGamma"), new Vector3(faXpos + 0.35f, faYpos, faZpos), Quaternion.Euler(0, 0, -45f)) as GameObject;
                    temp.transform.parent = transform;
                    temp = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyGamma"), new Vector3(faXpos + 0.35f, faYpos, faZpos), Quaternion.identity) as GameObject;
                    temp.transform.parent = transform;
                    temp = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyGamma"), new Vector3(faXpos + 0.35f, faYpos, faZpos), Quaternion.Euler(0, 0, 45f)) as GameObject;
                    temp.transform.parent = transform;
                    nextFirePeriod = 1.25f;
                }
                if (transform.parent.transform.parent.transform.parent.tag == "FA" && transform.parent.transform.parent.tag == "Mega" && transform.parent.tag == "Yellow")
                {
                    // Three homing shots at -45, 0 and +45 degrees. As with the Small version,
                    // nothing fires and the timer is not reset while the target is off screen.
                    if (followedPlayer == 1 && ScoreCount.PlayerOneOnScreen)
                    {
                        faFireLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyHomingLaserP1"), new Vector3(faXpos, faYpos, faZpos), Quaternion.Euler(0, 0, -45f)) as GameObject;
                        faFireLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyHomingLaserP1"), new Vector3(faXpos, faYpos, faZpos), Quaternion.identity) as GameObject;
                        faFireLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyHomingLaserP1"), new Vector3(faXpos, faYpos, faZpos), Quaternion.Euler(0, 0, 45f)) as GameObject;
                        nextFirePeriod = 1.25f;
                    }
                    if (followedPlayer == 2 && ScoreCount.PlayerTwoOnScreen)
                    {
                        faFireLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyHomingLaserP2"), new Vector3(faXpos, faYpos, faZpos), Quaternion.Euler(0, 0, -45f)) as GameObject;
                        faFireLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyHomingLaserP2"), new Vector3(faXpos, faYpos, faZpos), Quaternion.identity) as GameObject;
                        faFireLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyHomingLaserP2"), new Vector3(faXpos, faYpos, faZpos), Quaternion.Euler(0, 0, 45f)) as GameObject;
                        nextFirePeriod = 1.25f;
                    }
                    if (followedPlayer == 3 && ScoreCount.PlayerThrOnScreen)
                    {
                        faFireLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyHomingLaserP3"), new Vector3(faXpos, faYpos, faZpos), Quaternion.Euler(0, 0, -45f)) as GameObject;
                        faFireLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyHomingLaserP3"), new Vector3(faXpos, faYpos, faZpos), Quaternion.identity) as GameObject;
                        faFireLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyHomingLaserP3"), new Vector3(faXpos, faYpos, faZpos), Quaternion.Euler(0, 0, 45f)) as GameObject;
                        nextFirePeriod = 1.25f;
                    }
                    if (followedPlayer == 4 && ScoreCount.PlayerForOnScreen)
                    {
                        faFireLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyHomingLaserP4"), new Vector3(faXpos, faYpos, faZpos), Quaternion.Euler(0, 0, -45f)) as GameObject;
                        faFireLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyHomingLaserP4"), new Vector3(faXpos, faYpos, faZpos), Quaternion.identity) as GameObject;
                        faFireLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyHomingLaserP4"), new Vector3(faXpos, faYpos, faZpos), Quaternion.Euler(0, 0, 45f)) as GameObject;
                        nextFirePeriod = 1.25f;
                    }

                }
                if (transform.parent.transform.parent.transform.parent.tag == "FA" && transform.parent.transform.parent.tag == "Mega" && transform.parent.tag == "Icicle")
                {
                    faFireLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyMegaShard"), new Vector3(faXpos, faYpos, faZpos), Quaternion.Euler(0, 0, -40f)) as GameObject;
                    faFireLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyMegaShard"), new Vector3(faXpos, faYpos, faZpos), Quaternion.identity) as GameObject;
                    faFireLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyMegaShard"), new Vector3(faXpos, faYpos, faZpos), Quaternion.Euler(0, 0, 40f)) as GameObject;
                    nextFirePeriod = 1.25f;
                }
                if (transform.parent.transform.parent.transform.parent.tag == "FA" && transform.parent.transform.parent.tag == "Mega" && transform.parent.tag == "Xenon")
                {
                    // A wider fan than the shard and burst variants: -60, 0 and +60 degrees.
                    faFireLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyXenonPrimary"), new Vector3(faXpos, faYpos, faZpos), Quaternion.Euler(0, 0, -60f)) as GameObject;
                    faFireLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyXenonPrimary"), new Vector3(faXpos, faYpos, faZpos), Quaternion.identity) as GameObject;
                    faFireLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyXenonPrimary"), new Vector3(faXpos, faYpos, faZpos), Quaternion.Euler(0, 0, 60f)) as GameObject;
                    nextFirePeriod = 1.25f;
                }
                if (transform.parent.transform.parent.transform.parent.tag == "FA" && transform.parent.transform.parent.tag == "Mega" && transform.parent.tag == "Hydro")
                {
                    // A single bomb instead of the five small projectiles the Small variant fires.
                    faFireLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyHydroBomb"), new Vector3(faXpos, faYpos, faZpos), Quaternion.identity) as GameObject;
                    nextFirePeriod = 1.25f;
                }
                if (transform.parent.transform.parent.transform.parent.tag == "FA" && transform.parent.transform.parent.tag == "Mega" && transform.parent.tag == "Micro")
                {
                    GameObject temp = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyMegaMicroNova"), new Vector3(faXpos + 0.2f, faYpos, faZpos), Quaternion.identity) as GameObject;
                    temp.transform.parent = transform;
                    nextFirePeriod = 1.25f;
                }
                if (transform.parent.transform.parent.transform.parent.tag == "FA" && transform.parent.transform.parent.tag == "Mega" && transform.parent.tag == "Hyper")
                {
                    GameObject temp = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyMegaHyperNova"), new Vector3(faXpos + 0.35f, faYpos, faZpos), Quaternion.identity) as GameObject;
                    temp.transform.parent = transform;
                    nextFirePeriod = 1.25f;
                    if (!hyperGlowActive)
                    {
                        // Shares hyperGlowActive with the Small branch, so a gun gets only one
                        // hyper glow of either kind.
                        GameObject temp2 = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyMegaHyperGlow"), new Vector3(faXpos + 0.35f, faYpos, faZpos), Quaternion.identity) as GameObject;
                        temp2.transform.parent = transform;
                        hyperGlowActive = true;
                    }
                }
                if (transform.parent.transform.parent.transform.parent.tag == "FA" && transform.parent.transform.parent.tag == "Mega" && transform.parent.tag == "Kamik")
                {
                    nextFirePeriod = 1.25f;
                    if (!kamikGlowActive)
                    {
                        // Shares kamikGlowActive with the Small branch, so a gun gets only one
                        // kamik glow of either kind.
                        GameObject temp2 = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyMegaKamikGlow"), new Vector3(faXpos + 0.35f, faYpos, faZpos), Quaternion.identity) as GameObject;
                        temp2.transform.parent = transform;
                        kamikGlowActive = true;
                    }
                }
                if (transform.parent.transform.parent.transform.parent.tag == "FA" && transform.parent.transform.parent.tag == "Mega" && transform.parent.tag == "YelRed")
                {
                    // Three bursts at -25, 0 and +25 degrees, all from the gun's position.
                    faFireLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyBurst"), new Vector3(faXpos, faYpos, faZpos), Quaternion.Euler(0, 0, -25f)) as GameObject;
                    faFireLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyBurst"), new Vector3(faXpos, faYpos, faZpos), Quaternion.identity) as GameObject;
                    faFireLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyBurst"), new Vector3(faXpos, faYpos, faZpos), Quaternion.Euler(0, 0, 25f)) as GameObject;
                    nextFirePeriod = 1.25f;
                }
                if (transform.parent.transform.parent.transform.parent.tag == "FA" && transform.parent.transform.parent.tag == "Mega" && transform.parent.tag == "Fusion")
                {
                    // Unparented and placed 0.2 to the left of the gun.
                    faFireLeft = Instantiate(Resources.Load("Prefabs/2D/Weaponry/enemyMegaFusionFire"), new Vector3(faXpos - 0.2f, faYpos, faZpos), Quaternion.identity) as GameObject;
                    nextFirePeriod = 1.25f;
                }
            }
        }
    }

}
