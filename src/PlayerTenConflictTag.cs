/*
 * Places player ten's name tag and picks its two sprites from the shared conflictModeCount and
 * ScoreCount tables. Row 9 of cyloPlayerCount holds player ten's state: column 0 gives the home
 * cylo plus one, column 1 a mode and column 3 a rank that spreads tags sideways. In mode 3 the tag
 * rides above the parent ship. In modes 1 and 2 it sits above the home cylo, at the position that
 * cylo's script writes into cyloStats each frame. Start does the first placement and Update
 * repeats it every frame.
 */
using UnityEngine;

public class PlayerTenConflictTag : MonoBehaviour {

    static SpriteRenderer changeTagVisP;
    static SpriteRenderer changeTagVisN;

    /// <summary>
    /// GetComponentsInChildren puts this object's own transform first, so entries 1 and 2 are the
    /// first two transforms found below it.
    /// </summary>
    Transform[] tagChar;
    float tagXpos;
    float tagYpos;
    float tagZpos;
    float smallXpos;
    float smallYpos;
    float smallZpos;
    /// <summary>
    /// Row index into cyloStats, equal to cyloPlayerCount[9, 0] minus one, so 1 selects the
    /// green-red cylo's row 0 and 0 gives -1.
    /// </summary>
    int homeCylo;
    /// <summary>
    /// Sideways offset from the cylo's x, in steps of 0.2 centred on rank 3. It keeps its last
    /// value if the rank is outside 1 to 5.
    /// </summary>
    private float tagRank;

    public Sprite conflictTagPXPW;
    public Sprite conflictTagPXPY;
    public Sprite conflictTagPXNW;
    public Sprite conflictTagPXNY;
    public Sprite conflictTagPXZr;

    void Start () {
        // places the tag above the player's ship, or above the home cylo offset by the player's rank there;
        tagChar = gameObject.GetComponentsInChildren<Transform>();
        // These renderers are static fields, so every instance of this script writes to whichever
        // pair the most recent Start stored.
        changeTagVisP = tagChar[1].GetComponent<SpriteRenderer>();
        changeTagVisN = tagChar[2].GetComponent<SpriteRenderer>();

        tagXpos = transform.position.x;
        tagYpos = transform.position.y;
        tagZpos = transform.position.z;
        smallXpos = gameObject.transform.parent.position.x;
        smallYpos = gameObject.transform.parent.position.y;
        smallZpos = gameObject.transform.parent.position.z;
        homeCylo = conflictModeCount.cyloPlayerCount[9, 0] - 1;
        // For example, rank 4 gives tagRank 0.2, which puts the tag 0.2 right of the cylo's
        // centre.
        if (conflictModeCount.cyloPlayerCount[9, 3] == 1) { tagRank = -0.4f; }
        if (conflictModeCount.cyloPlayerCount[9, 3] == 2) { tagRank = -0.2f; }
        if (conflictModeCount.cyloPlayerCount[9, 3] == 3) { tagRank =  0.0f; }
        if (conflictModeCount.cyloPlayerCount[9, 3] == 4) { tagRank =  0.2f; }
        if (conflictModeCount.cyloPlayerCount[9, 3] == 5) { tagRank =  0.4f; }
        // if current location = small ship, both ways T & F:
        if ((conflictModeCount.cyloPlayerCount[9, 1] == 3) && (gameObject.transform.parent.name == "PlayerTenConflictShip") && (ScoreCount.PlayerTenLives > 0))
        {
            // Flip rotations 1 and 3 use smaller lifts than 2 and 4, and shield flag 1 raises the
            // tag further. For example, rotation 2 with the shield on puts the tag 0.5 above the
            // ship.
            if ((ScoreCount.PlayerTenFlipRotation == 1) || (ScoreCount.PlayerTenFlipRotation == 3))
            {
                if (!ScoreCount.PlayerTenShieldBool[1]) { transform.position = new Vector3(smallXpos, smallYpos + 0.2f, smallZpos); }
                if (ScoreCount.PlayerTenShieldBool[1]) { transform.position = new Vector3(smallXpos, smallYpos + 0.3f, smallZpos); }
            }
            if ((ScoreCount.PlayerTenFlipRotation == 2) || (ScoreCount.PlayerTenFlipRotation == 4))
            {
                if (!ScoreCount.PlayerTenShieldBool[1]) { transform.position = new Vector3(smallXpos, smallYpos + 0.35f, smallZpos); }
                if (ScoreCount.PlayerTenShieldBool[1]) { transform.position = new Vector3(smallXpos, smallYpos + 0.5f, smallZpos); }
            }
            changeTagVisP.sprite = conflictTagPXPW;
            changeTagVisN.sprite = conflictTagPXNW;
        }

        // if not = small ship, but parent is:
        if (conflictModeCount.cyloPlayerCount[9, 1] != 3 && (gameObject.transform.parent.name == "PlayerTenConflictShip") && (ScoreCount.PlayerTenLives > 0))
        {
            // Columns 1 to 3 of the cylo's cyloStats row hold its x, y and z. The tag adds the
            // rank offset to x and sits 0.25 above.
            transform.position = new Vector3((conflictModeCount.cyloStats[homeCylo, 1] + (tagRank)), 
                                             (conflictModeCount.cyloStats[homeCylo, 2] + (0.25f)), 
                                             (conflictModeCount.cyloStats[homeCylo, 3])); 
            // Mode 1 takes the W pair and mode 2 the Y pair. Any other mode moves the tag without
            // changing its sprites.
            if (conflictModeCount.cyloPlayerCount[9, 1] == 1)
            {
                changeTagVisP.sprite = conflictTagPXPW;
                changeTagVisN.sprite = conflictTagPXNW;
            }
            if (conflictModeCount.cyloPlayerCount[9, 1] == 2)
            {
                changeTagVisP.sprite = conflictTagPXPY;
                changeTagVisN.sprite = conflictTagPXNY;
            }
        }
    }

    void Update () 
    {
        // Destroy takes effect at frame end, so the rest of this Update still runs with homeCylo
        // at -1, which the placement block below skips.
        if (conflictModeCount.cyloPlayerCount[9, 0] == 0 && conflictModeCount.conflictModeBegin == true) { Destroy(gameObject); }
        homeCylo = conflictModeCount.cyloPlayerCount[9, 0] - 1;
        smallXpos = gameObject.transform.parent.position.x;
        smallYpos = gameObject.transform.parent.position.y;
        smallZpos = gameObject.transform.parent.position.z;
        if (conflictModeCount.cyloPlayerCount[9, 3] == 1) { tagRank = -0.4f; }
        if (conflictModeCount.cyloPlayerCount[9, 3] == 2) { tagRank = -0.2f; }
        if (conflictModeCount.cyloPlayerCount[9, 3] == 3) { tagRank = 0.0f; }
        if (conflictModeCount.cyloPlayerCount[9, 3] == 4) { tagRank = 0.2f; }
        if (conflictModeCount.cyloPlayerCount[9, 3] == 5) { tagRank = 0.4f; }
        // if current location = small ship, both ways T & F:
        if ((conflictModeCount.cyloPlayerCount[9, 1] == 3) && (gameObject.transform.parent.name == "PlayerTenConflictShip") && (ScoreCount.PlayerTenLives > 0))
        {
            if ((ScoreCount.PlayerTenFlipRotation == 1) || (ScoreCount.PlayerTenFlipRotation == 3))
            {
                if (!ScoreCount.PlayerTenShieldBool[1]) { transform.position = new Vector3(smallXpos, smallYpos + 0.2f, smallZpos); }
                if (ScoreCount.PlayerTenShieldBool[1]) { transform.position = new Vector3(smallXpos, smallYpos + 0.3f, smallZpos); }
            }
            if ((ScoreCount.PlayerTenFlipRotation == 2) || (ScoreCount.PlayerTenFlipRotation == 4))
            {
                if (!ScoreCount.PlayerTenShieldBool[1]) { transform.position = new Vector3(smallXpos, smallYpos + 0.35f, smallZpos); }
                if (ScoreCount.PlayerTenShieldBool[1]) { transform.position = new Vector3(smallXpos, smallYpos + 0.5f, smallZpos); }
            }
            changeTagVisP.sprite = conflictTagPXPW;
            changeTagVisN.sprite = conflictTagPXNW;
        }

        // if not = small ship, but parent is:
        if (conflictModeCount.cyloPlayerCount[9, 1] != 3 && (gameObject.transform.parent.name == "PlayerTenConflictShip") && (ScoreCount.PlayerTenLives > 0) && (homeCylo != -1))
        {
            // The homeCylo test above keeps a player with no cylo from reading cyloStats at row
            // -1.
            transform.position = new Vector3((conflictModeCount.cyloStats[homeCylo, 1] + (tagRank)), 
                                             (conflictModeCount.cyloStats[homeCylo, 2] + (0.25f)), 
                                             (conflictModeCount.cyloStats[homeCylo, 3])); 
            if (conflictModeCount.cyloPlayerCount[9, 1] == 1)
            {
                changeTagVisP.sprite = conflictTagPXPW;
                changeTagVisN.sprite = conflictTagPXNW;
            }
            if (conflictModeCount.cyloPlayerCount[9, 1] == 2)
            {
                changeTagVisP.sprite = conflictTagPXPY;
                changeTagVisN.sprite = conflictTagPXNY;
            }
        }
        // This check runs last, so at zero lives the zero sprite overrides anything chosen above.
        // Position stays put, since both placement blocks require lives above zero.
        if (ScoreCount.PlayerTenLives == 0)
        {
            changeTagVisP.sprite = conflictTagPXZr;
            changeTagVisN.sprite = conflictTagPXZr;
        }
	}
}
