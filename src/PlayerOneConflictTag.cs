/*
 * Places player one's conflict-mode tag, a pair of child sprites, and picks their artwork from the
 * static tables in conflictModeCount and ScoreCount. Start and Update run the same placement
 * logic, so the tag is placed on its first frame and then follows changes every frame. When
 * cyloPlayerCount[0,1] is 3 the tag rides just above the parent ship, offset by the ship's flip
 * rotation and shield state; otherwise it sits over the home cylo's coordinates from cyloStats,
 * shifted sideways by the rank in cyloPlayerCount[0,3]. Both branches act only while the parent is
 * named PlayerOneConflictShip and player one has lives left; at zero lives Update swaps both
 * sprites to the zero-lives art.
 */
using UnityEngine;

public class PlayerOneConflictTag : MonoBehaviour
{
    /// <summary>
    /// The PW/NW pair is shown in small mode and large mode 1, PY/NY in large mode 2, and Zr goes
    /// on both renderers once lives reach zero.
    /// </summary>
    public Sprite conflictTagP1PW;
    public Sprite conflictTagP1PY;
    public Sprite conflictTagP1NW;
    public Sprite conflictTagP1NY;
    public Sprite conflictTagP1Zr;

    /// <summary>
    /// Static, so every instance of this component shares these two renderers and each Start
    /// overwrites them with its own children.
    /// </summary>
    static SpriteRenderer changeTagVisP;
    static SpriteRenderer changeTagVisN;

    Transform[] tagChar;

    private float tagXpos;
    private float tagYpos;
    private float tagZpos;
    private float smallXpos;
    private float smallYpos;
    private float smallZpos;

    private int homeCylo;

    private float tagRank;

    void Start()
    {
        tagChar = GetComponentsInChildren<Transform>();
        // GetComponentsInChildren includes this object's own Transform at index 0, so indices 1
        // and 2 are the first two descendants; both must carry a SpriteRenderer.
        changeTagVisP = (SpriteRenderer)tagChar[1].GetComponent(typeof(SpriteRenderer));
        changeTagVisN = (SpriteRenderer)tagChar[2].GetComponent(typeof(SpriteRenderer));

        tagXpos = transform.position.x;
        tagYpos = transform.position.y;
        tagZpos = transform.position.z;
        smallXpos = gameObject.transform.parent.position.x;
        smallYpos = gameObject.transform.parent.position.y;
        smallZpos = gameObject.transform.parent.position.z;

        // cyloPlayerCount[0,0] holds a one-based cylo number; subtracting 1 gives the cyloStats
        // row, e.g. cylo 3 gives row 2, and 0 gives -1.
        homeCylo = conflictModeCount.cyloPlayerCount[0,0] - 1;

        //World Ranks Tag Variable.
        if (conflictModeCount.cyloPlayerCount[0,3] == 1)
        {
            // Same as (rank - 3) * 0.2: rank 1 gives -0.4, rank 5 gives 0.4; a rank outside 1..5
            // leaves tagRank at its previous value, 0 on the first frame.
            tagRank = -0.4f;
        }
        if (conflictModeCount.cyloPlayerCount[0, 3] == 2)
        {
            tagRank = -0.2f;
        }
        if (conflictModeCount.cyloPlayerCount[0, 3] == 3)
        {
            tagRank = 0.0f;
        }
        if (conflictModeCount.cyloPlayerCount[0, 3] == 4)
        {
            tagRank = 0.2f;
        }
        if (conflictModeCount.cyloPlayerCount[0, 3] == 5)
        {
            tagRank = 0.4f;
        }

        //Player One Small Position.
        if (conflictModeCount.cyloPlayerCount[0,1] == 3 && gameObject.transform.parent.name == "PlayerOneConflictShip" && ScoreCount.PlayerOneLives > 0)
        { 
            // Rotations 1 and 3 lift the tag 0.2 above the parent (0.3 with shield 1 up),
            // rotations 2 and 4 lift it 0.35 (0.5 shielded); e.g. parent y 1.0, rotation 2, shield
            // on gives tag y 1.5. Any other rotation leaves the position unchanged.
            if (ScoreCount.PlayerFlipRotation == 1 || ScoreCount.PlayerFlipRotation == 3)
            {
                if (!ScoreCount.PlayerOneShieldBool[1])
                {
                    transform.position = new Vector3(smallXpos, smallYpos + 0.2f, smallZpos);
                }
                if (ScoreCount.PlayerOneShieldBool[1])
                {
                    transform.position = new Vector3(smallXpos, smallYpos + 0.3f, smallZpos);
                }
            }

            if (ScoreCount.PlayerFlipRotation == 2 || ScoreCount.PlayerFlipRotation == 4)
            {
                if (!ScoreCount.PlayerOneShieldBool[1])
                {
                    transform.position = new Vector3(smallXpos, smallYpos + 0.35f, smallZpos);
                }
                if (ScoreCount.PlayerOneShieldBool[1])
                {
                    transform.position = new Vector3(smallXpos, smallYpos + 0.5f, smallZpos);
                }
            }

            changeTagVisP.sprite = conflictTagP1PW;
            changeTagVisN.sprite = conflictTagP1NW;
        }

        //Player One Large Position.
        if (conflictModeCount.cyloPlayerCount[0, 1] != 3
            && gameObject.transform.parent.name == "PlayerOneConflictShip"
            && ScoreCount.PlayerOneLives > 0)
        {
            // Large mode ignores the parent ship and reads columns 1-3 of the home cylo's row;
            // e.g. homeCylo 2 with rank 5 puts the tag 0.4 right of cyloStats[2,1] and 0.25 above
            // cyloStats[2,2].
            transform.position = new Vector3(conflictModeCount.cyloStats[homeCylo, 1] + tagRank,
                                                conflictModeCount.cyloStats[homeCylo, 2] + 0.25f,
                                                    conflictModeCount.cyloStats[homeCylo, 3]);      
            // Mode 1 selects the W pair and mode 2 the Y pair; any other mode keeps whichever
            // sprites were last set.
            if (conflictModeCount.cyloPlayerCount[0, 1] == 1)
            {
                changeTagVisP.sprite = conflictTagP1PW;
                changeTagVisN.sprite = conflictTagP1NW;
            }
            if (conflictModeCount.cyloPlayerCount[0, 1] == 2)
            {
                changeTagVisP.sprite = conflictTagP1PY;
                changeTagVisN.sprite = conflictTagP1NY;
            }
        }
    }

    void Update ()
    {       
        //End Conflict Mode Destroy Tag.
        if (conflictModeCount.cyloPlayerCount[0,0] == 0 && conflictModeCount.conflictModeBegin)
        {
            // Destroy takes effect at the end of the frame, so the rest of Update still runs once;
            // with cyloPlayerCount[0,0] at 0 homeCylo is -1, which the large branch skips.
            Destroy(gameObject);
        }

        //Home Cylo Update.
        homeCylo = conflictModeCount.cyloPlayerCount[0, 0] - 1;

        //Player One Small Position.
        smallXpos = gameObject.transform.parent.position.x;
        // The parent ship moves, so its position is re-read every frame before the small-mode
        // branch uses it.
        smallYpos = gameObject.transform.parent.position.y;
        smallZpos = gameObject.transform.parent.position.z;

        //World Ranks Tag Variable.
        if (conflictModeCount.cyloPlayerCount[0, 3] == 1)
        {
            // Recomputed each frame with the same mapping as Start, so a rank change shifts the
            // tag on the next frame.
            tagRank = -0.4f;
        }
        if (conflictModeCount.cyloPlayerCount[0, 3] == 2)
        {
            tagRank = -0.2f;
        }
        if (conflictModeCount.cyloPlayerCount[0, 3] == 3)
        {
            tagRank = 0.0f;
        }
        if (conflictModeCount.cyloPlayerCount[0, 3] == 4)
        {
            tagRank = 0.2f;
        }
        if (conflictModeCount.cyloPlayerCount[0, 3] == 5)
        {
            tagRank = 0.4f;
        }

        //Player One Small Position.
        if (conflictModeCount.cyloPlayerCount[0, 1] == 3 && gameObject.transform.parent.name == "PlayerOneConflictShip" && ScoreCount.PlayerOneLives > 0)
        {
            if (ScoreCount.PlayerFlipRotation == 1 || ScoreCount.PlayerFlipRotation == 3)
            {
                if (!ScoreCount.PlayerOneShieldBool[1])
                {
                    transform.position = new Vector3(smallXpos, smallYpos + 0.2f, smallZpos);
                }
                if (ScoreCount.PlayerOneShieldBool[1])
                {
                    transform.position = new Vector3(smallXpos, smallYpos + 0.3f, smallZpos);
                }
            }

            if (ScoreCount.PlayerFlipRotation == 2 || ScoreCount.PlayerFlipRotation == 4)
            {
                if (!ScoreCount.PlayerOneShieldBool[1])
                {
                    transform.position = new Vector3(smallXpos, smallYpos + 0.35f, smallZpos);
                }
                if (ScoreCount.PlayerOneShieldBool[1])
                {
                    transform.position = new Vector3(smallXpos, smallYpos + 0.5f, smallZpos);
                }
            }

            changeTagVisP.sprite = conflictTagP1PW;
            changeTagVisN.sprite = conflictTagP1NW;
        }

        //Player One Large Position.
        if (conflictModeCount.cyloPlayerCount[0, 1] != 3
            && gameObject.transform.parent.name == "PlayerOneConflictShip"
            && ScoreCount.PlayerOneLives > 0 && homeCylo != -1)
        {
            // Re-run each frame so the tag follows changes to cyloStats and to the home cylo
            // number.
            transform.position = new Vector3(conflictModeCount.cyloStats[homeCylo, 1] + tagRank,
                                                conflictModeCount.cyloStats[homeCylo, 2] + 0.25f,
                                                    conflictModeCount.cyloStats[homeCylo, 3]);      
            if (conflictModeCount.cyloPlayerCount[0, 1] == 1)
            {
                changeTagVisP.sprite = conflictTagP1PW;
                changeTagVisN.sprite = conflictTagP1NW;
            }
            if (conflictModeCount.cyloPlayerCount[0, 1] == 2)
            {
                changeTagVisP.sprite = conflictTagP1PY;
                changeTagVisN.sprite = conflictTagP1NY;
            }
        }

        //Player One Lives Left.
        if (ScoreCount.PlayerOneLives == 0)
        {
            // Checked last, so on a frame where lives hit zero this overrides any sprite set
            // above; the placement branches need lives above zero, so the tag stays where it was
            // last put.
            changeTagVisP.sprite = conflictTagP1Zr;
            changeTagVisN.sprite = conflictTagP1Zr;
        }
    }
}
