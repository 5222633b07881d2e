/*
 * Drives the Animator of an enemy so that it turns to match a player's flip rotation. Start reads
 * ancestor tags to choose a speed mode from 0 to 4, then picks a player to follow. In mode 0,
 * Update picks that player again every frame. In modes 3 and 4, Update polls the followed player's
 * rotation from ScoreCount on a timer and passes each change through prepChangeKamikGlowMegaState
 * to changeKamikGlowMegaState, which writes the Animator's integer parameter. At the end of each
 * frame, Update copies the Animator's current layer-0 state into three bool flags.
 */
using UnityEngine;

public class EnemyKamikGlowMegaAnim : MonoBehaviour
{
    bool isKamikGlowMegaTop;
    bool isKamikGlowMegaFlip;

    /// <summary>
    /// Fetched in Start and used by Update and changeKamikGlowMegaState, so the GameObject needs an
    /// Animator component before the first frame.
    /// </summary>
    Animator kamikGlowMegaAnimator;

    /// <summary>
    /// Holds the last rotation value read from ScoreCount. Modes 1 and 2 pin it to 1 without
    /// touching the Animator.
    /// </summary>
    int kamikGlowFlipRotation;

    /// <summary>
    /// State codes for changeKamikGlowMegaState. Each one matches the integer written to the
    /// Animator parameter (side 0, top 1, flip 2).
    /// </summary>
    const int kamikGlowMegaSide = 0;
    const int kamikGlowMegaTop = 1;
    const int kamikGlowMegaFlip = 2;
    /// <summary>
    /// Code last sent to the Animator. It starts at 0 (side), so a first request for side writes
    /// nothing.
    /// </summary>
    int currentKamikGlowMegaAnimState;

    /// <summary>
    /// Set in Start from the fifth ancestor's tag: SS gives 1, FS 2, SA 3 and FA 4. It stays 0 when
    /// no tag combination matches.
    /// </summary>
    int kamikGlowSpeedNum;

    int plNum;

    /// <summary>
    /// Update overwrites this with 2 in mode 3 and 0.75 in mode 4 before every check, so the
    /// initial value does not set the rate.
    /// </summary>
    float enemyKamikGlowFlipRotationTimerPeriod = 0.75f;
    /// <summary>
    /// Rotation seen at the previous poll. It starts at 0, so the first nonzero reading calls
    /// prepChangeKamikGlowMegaState.
    /// </summary>
    int enemyKamikGlowFlipRotationCurrent;
    /// <summary>
    /// Time.time at which the next poll is due. It starts at 0 and is advanced by the period rather
    /// than reset from the clock.
    /// </summary>
    float enemyKamikGlowFlipRotationTimer;

    /// <summary>
    /// Player number 1 to 4 picked by DetermineFollow, or 0 before any pick. Modes 3 and 4 do
    /// nothing while it is 0.
    /// </summary>
    int followedPlayer;
    bool isPlayerFollowed;

    float ehgXpos;
    float ehgYpos;

    /// <summary>
    /// Starts true so the flags describe the side state before Update has read the Animator.
    /// </summary>
    bool isKamikGlowMegaSide = true;

    void Start()
    {
        ehgXpos = transform.position.x;
        ehgYpos = transform.position.y;

        kamikGlowMegaAnimator = GetComponent<Animator>();

        // Each test walks five parents up, so the object needs at least five ancestors or the
        // chain throws a NullReferenceException. The fifth ancestor's tag selects the mode, while
        // the fourth must be tagged Mega and the third Kamik. The four tags differ, so at most one
        // test matches.
        if (gameObject.transform.parent.transform.parent.transform.parent.transform.parent.transform.parent.tag == "SS" && gameObject.transform.parent.transform.parent.transform.parent.transform.parent.tag == "Mega" 
            && gameObject.transform.parent.transform.parent.transform.parent.tag == "Kamik")
        {
            kamikGlowSpeedNum = 1;
        }

        if (gameObject.transform.parent.transform.parent.transform.parent.transform.parent.transform.parent.tag == "FS" && gameObject.transform.parent.transform.parent.transform.parent.transform.parent.tag == "Mega" 
            && gameObject.transform.parent.transform.parent.transform.parent.tag == "Kamik")
        {
            kamikGlowSpeedNum = 2;
        }

        if (gameObject.transform.parent.transform.parent.transform.parent.transform.parent.transform.parent.tag == "SA" && gameObject.transform.parent.transform.parent.transform.parent.transform.parent.tag == "Mega" 
            && gameObject.transform.parent.transform.parent.transform.parent.tag == "Kamik")
        {
            kamikGlowSpeedNum = 3;
        }

        if (gameObject.transform.parent.transform.parent.transform.parent.transform.parent.transform.parent.tag == "FA" && gameObject.transform.parent.transform.parent.transform.parent.transform.parent.tag == "Mega" 
            && gameObject.transform.parent.transform.parent.transform.parent.tag == "Kamik")
        {
            kamikGlowSpeedNum = 4;
        }

        // Runs once here on the cached position. Update repeats it every frame only in mode 0.
        DetermineFollow();
    
    }

    /// <summary>
    /// Checks players in order one to four and stops at the first whose distance is under 100
    /// units, so the result is the first player in range rather than the nearest. Example: with
    /// player one 150 units away and player two 30 away, player two is followed. If none is in
    /// range, followedPlayer and isPlayerFollowed keep their previous values.
    /// </summary>
    void DetermineFollow()
    {
        for (int i = 0; i < 4; i++)
        {
            // Reset on every pass, so each player is compared with 100 alone and not with the
            // other players' distances.
            float distance = 100;

            if (i == 0)
            {
                // Straight-line distance in the x-y plane; z is ignored.
                float dif = Mathf.Sqrt(Mathf.Pow(ehgXpos - ScoreCount.PlayerOneXpos, 2) + Mathf.Pow(ehgYpos - ScoreCount.PlayerOneYpos, 2));
                if (dif < distance)
                {
                    distance = dif;

                    followedPlayer = 1;
                    isPlayerFollowed = true;

                    break;
                }
            }

            if (i == 1)
            {
                float dif = Mathf.Sqrt(Mathf.Pow(ehgXpos - ScoreCount.PlayerTwoXpos, 2) + Mathf.Pow(ehgYpos - ScoreCount.PlayerTwoYpos, 2));
                if (dif < distance)
                {
                    distance = dif;

                    followedPlayer = 2;
                    isPlayerFollowed = true;

                    break;
                }
            }

            if (i == 2)
            {
                float dif = Mathf.Sqrt(Mathf.Pow(ehgXpos - ScoreCount.PlayerThrXpos, 2) + Mathf.Pow(ehgYpos - ScoreCount.PlayerThrYpos, 2));
                if (dif < distance)
                {
                    distance = dif;

                    followedPlayer = 3;
                    isPlayerFollowed = true;

                    break;
                }
            }

            if (i == 3)
            {
                float dif = Mathf.Sqrt(Mathf.Pow(ehgXpos - ScoreCount.PlayerForXpos, 2) + Mathf.Pow(ehgYpos - ScoreCount.PlayerForYpos, 2));
                if (dif < distance)
                {
                    distance = dif;

                    followedPlayer = 4;
                    isPlayerFollowed = true;

                    break;
                }
            }
        }
    }

    void Update()
    {
        ehgXpos = transform.position.x;
        ehgYpos = transform.position.y;

        //higher the number the fast the towards player change

        if (kamikGlowSpeedNum == 0)
        {
            // Mode 0 picks the followed player again each frame but never polls rotation, so the
            // Animator state is not driven in this mode.
            DetermineFollow();
        }

        if (kamikGlowSpeedNum == 1)
        {
            // Modes 1 and 2 only store a rotation of 1. They neither poll the player nor request a
            // state change.
            kamikGlowFlipRotation = 1;
        }

        if (kamikGlowSpeedNum == 2)
        {
            kamikGlowFlipRotation = 1;
        }

        if (kamikGlowSpeedNum == 3)
        {
            // Mode 3 polls every 2 seconds. Player one's value comes from
            // ScoreCount.PlayerFlipRotation, and the other players' values come from their
            // numbered fields.
            if (followedPlayer == 1)
            {
                enemyKamikGlowFlipRotationTimerPeriod = 2f;

                if (Time.time > enemyKamikGlowFlipRotationTimer)
                {
                    // Because the deadline advances by the period, it catches up from 0. If the
                    // first frame runs at Time.time 10.1 with a 2-second period, the check passes
                    // on six consecutive frames (deadlines 0, 2, 4, 6, 8 and 10). Once the
                    // deadline reaches 12, polls settle to one every 2 seconds.
                    enemyKamikGlowFlipRotationTimer += enemyKamikGlowFlipRotationTimerPeriod;

                kamikGlowFlipRotation = ScoreCount.PlayerFlipRotation;

                    // A request is made only when the value differs from the previous poll.
                    // changeKamikGlowMegaState also ignores a request for the state already sent.
                    if (kamikGlowFlipRotation != enemyKamikGlowFlipRotationCurrent)
                    {
                        prepChangeKamikGlowMegaState(kamikGlowFlipRotation);
                    }

                    enemyKamikGlowFlipRotationCurrent = kamikGlowFlipRotation;
                }
            }

            if (followedPlayer == 2)
            {
                enemyKamikGlowFlipRotationTimerPeriod = 2f;

                if (Time.time > enemyKamikGlowFlipRotationTimer)
                {
                    enemyKamikGlowFlipRotationTimer += enemyKamikGlowFlipRotationTimerPeriod;

                    kamikGlowFlipRotation = ScoreCount.PlayerTwoFlipRotation;

                    if (kamikGlowFlipRotation != enemyKamikGlowFlipRotationCurrent)
                    {
                        prepChangeKamikGlowMegaState(kamikGlowFlipRotation);
                    }

                    enemyKamikGlowFlipRotationCurrent = kamikGlowFlipRotation;
                }
             }

            if (followedPlayer == 3)
            {
                enemyKamikGlowFlipRotationTimerPeriod = 2f;

                if (Time.time > enemyKamikGlowFlipRotationTimer)
                {
                    enemyKamikGlowFlipRotationTimer += enemyKamikGlowFlipRotationTimerPeriod;

                    kamikGlowFlipRotation = ScoreCount.PlayerThrFlipRotation;

                    if (kamikGlowFlipRotation != enemyKamikGlowFlipRotationCurrent)
                    {
                        prepChangeKamikGlowMegaState(kamikGlowFlipRotation);
                    }

                    enemyKamikGlowFlipRotationCurrent = kamikGlowFlipRotation;
                }
            }

            if (followedPlayer == 4)
            {
                enemyKamikGlowFlipRotationTimerPeriod = 2f;

                if (Time.time > enemyKamikGlowFlipRotationTimer)
                {
                    enemyKamikGlowFlipRotationTimer += enemyKamikGlowFlipRotationTimerPeriod;

                    kamikGlowFlipRotation = ScoreCount.PlayerForFlipRotation;

                    if (kamikGlowFlipRotation != enemyKamikGlowFlipRotationCurrent)
                    {
                        prepChangeKamikGlowMegaState(kamikGlowFlipRotation);
                    }

                    enemyKamikGlowFlipRotationCurrent = kamikGlowFlipRotation;
                }
            }
        }

        // Same polling as mode 3 but with a 0.75-second period.
        if (kamikGlowSpeedNum == 4)
        {
            if (followedPlayer == 1)
            {
                enemyKamikGlowFlipRotationTimerPeriod = 0.75f;

                if (Time.time > enemyKamikGlowFlipRotationTimer)
                {
                    enemyKamikGlowFlipRotationTimer += enemyKamikGlowFlipRotationTimerPeriod;

                    kamikGlowFlipRotation = ScoreCount.PlayerFlipRotation;

                    if (kamikGlowFlipRotation != enemyKamikGlowFlipRotationCurrent)
                    {
                        prepChangeKamikGlowMegaState(kamikGlowFlipRotation);
                    }

                    enemyKamikGlowFlipRotationCurrent = kamikGlowFlipRotation;
                }
            }

            if (followedPlayer == 2)
            {
                enemyKamikGlowFlipRotationTimerPeriod = 0.75f;

                if (Time.time > enemyKamikGlowFlipRotationTimer)
                {
                    enemyKamikGlowFlipRotationTimer += enemyKamikGlowFlipRotationTimerPeriod;

                    kamikGlowFlipRotation = ScoreCount.PlayerTwoFlipRotation;

                    if (kamikGlowFlipRotation != enemyKamikGlowFlipRotationCurrent)
                    {
                        prepChangeKamikGlowMegaState(kamikGlowFlipRotation);
                    }

                    enemyKamikGlowFlipRotationCurrent = kamikGlowFlipRotation;
                }
            }

            if (followedPlayer == 3)
            {
                enemyKamikGlowFlipRotationTimerPeriod = 0.75f;

                if (Time.time > enemyKamikGlowFlipRotationTimer)
                {
                    enemyKamikGlowFlipRotationTimer += enemyKamikGlowFlipRotationTimerPeriod;

                    kamikGlowFlipRotation = ScoreCount.PlayerThrFlipRotation;

                    if (kamikGlowFlipRotation != enemyKamikGlowFlipRotationCurrent)
                    {
                        prepChangeKamikGlowMegaState(kamikGlowFlipRotation);
                    }

                    enemyKamikGlowFlipRotationCurrent = kamikGlowFlipRotation;
                }
            }

            if (followedPlayer == 4)
            {
                enemyKamikGlowFlipRotationTimerPeriod = 0.75f;

                if (Time.time > enemyKamikGlowFlipRotationTimer)
                {
                    enemyKamikGlowFlipRotationTimer += enemyKamikGlowFlipRotationTimerPeriod;

                    kamikGlowFlipRotation = ScoreCount.PlayerForFlipRotation;

                    if (kamikGlowFlipRotation != enemyKamikGlowFlipRotationCurrent)
                    {
                        prepChangeKamikGlowMegaState(kamikGlowFlipRotation);
                    }

                    enemyKamikGlowFlipRotationCurrent = kamikGlowFlipRotation;
                }
            }
        }

        {
            // Sets the flag for whichever named state layer 0 is playing and clears the other two.
            // If the Animator is in any other state, no test matches and the flags keep their last
            // values.
            if (kamikGlowMegaAnimator.GetCurrentAnimatorStateInfo(0).IsName("kamikGlowMegaSide") == true)
            {
                isKamikGlowMegaSide = true;

                isKamikGlowMegaTop = false;
                isKamikGlowMegaFlip = false;
            }

            if (kamikGlowMegaAnimator.GetCurrentAnimatorStateInfo(0).IsName("kamikGlowMegaTop") == true)
            {
                isKamikGlowMegaSide = false;

                isKamikGlowMegaTop = true;
                isKamikGlowMegaFlip = false;
            }

            if (kamikGlowMegaAnimator.GetCurrentAnimatorStateInfo(0).IsName("kamikGlowMegaFlip") == true)
            {
                isKamikGlowMegaSide = false;

                isKamikGlowMegaTop = false;
                isKamikGlowMegaFlip = true;
            }
        }
    }

    /// <summary>
    /// Maps rotation 1 to side, 2 to top and 3 to flip; other values request nothing. The middle
    /// test also reads the kamikGlowFlipRotation field, and each call in Update passes that field,
    /// so a value of 4 selects top as well.
    /// </summary>
    void prepChangeKamikGlowMegaState(int preKamikGlowFlipRotation)
    {
        if (preKamikGlowFlipRotation == 1)
        {
            changeKamikGlowMegaState(kamikGlowMegaSide);
        }

        if (preKamikGlowFlipRotation == 2 || kamikGlowFlipRotation == 4)
        {
            changeKamikGlowMegaState(kamikGlowMegaTop);
        }

        if (preKamikGlowFlipRotation == 3)
        {
            changeKamikGlowMegaState(kamikGlowMegaFlip);
        }
    }

    void changeKamikGlowMegaState(int kamikGlowMegaState)
    {
        // Skips the Animator write when the requested code equals the one last sent.
        if (currentKamikGlowMegaAnimState == kamikGlowMegaState)
        {
            return;
        }

        switch (kamikGlowMegaState)
        {
            case kamikGlowMegaSide: kamikGlowMegaAnimator.SetInteger("kamikGlowMegaRotate", 0); break;
            case kamikGlowMegaTop: kamikGlowMegaAnimator.SetInteger("kamikGlowMegaRotate", 1); break;
            case kamikGlowMegaFlip: kamikGlowMegaAnimator.SetInteger("kamikGlowMegaRotate", 2); break;
        }

        currentKamikGlowMegaAnimState = kamikGlowMegaState;
    }
}
