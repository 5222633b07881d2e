/*
 * Each frame, resizes and rotates this object's box collider to match one of four players' state,
 * read from static ScoreCount fields. Start maps the object's tag to a player number once, and
 * Update then reads that player's flip rotation and the shield flag at index 1. If the tag matches
 * no player, the number stays 0 and Update changes nothing.
 */
using UnityEngine;

public class PlayerKamikGlowCollider : MonoBehaviour {
    /// <summary>
    /// Stays 0 when the tag matches none of the four player tags, so no player branch in Update
    /// runs.
    /// </summary>
    int kamikGlowPlayerNum;
    /// <summary>
    /// Keeps its last value between frames; with no matching player it stays 0.
    /// </summary>
    int kamikGlowFlipRotation;
    void Start() {
        if(this.tag == "playerOne")
        {
            kamikGlowPlayerNum = 1;
        }
        if(this.tag == "playerTwo")
        {
            kamikGlowPlayerNum = 2;
        }
        if(this.tag == "playerThr")
        {
            kamikGlowPlayerNum = 3;
        }
        if(this.tag == "playerFor")
        {
            kamikGlowPlayerNum = 4;
        }
    }
    void Update() {
        if (kamikGlowPlayerNum == 1)
        {
            kamikGlowFlipRotation = ScoreCount.PlayerFlipRotation;
            // Size is written every frame, so the collider follows the flag both ways: true widens
            // x and z to 1.25 and false restores 1 by 1 by 1.
            if(ScoreCount.PlayerOneShieldBool[1] == false)
            {
                BoxCollider kamikGlowCol = transform.GetComponent<BoxCollider>();
                kamikGlowCol.size = new Vector3(1f, 1f, 1f);
            }
            if(ScoreCount.PlayerOneShieldBool[1] == true)
            {
                BoxCollider kamikGlowCol = transform.GetComponent<BoxCollider>();
                kamikGlowCol.size = new Vector3(1.25f, 1f, 1.25f);
            }
        }
        if (kamikGlowPlayerNum == 2)
        {
            kamikGlowFlipRotation = ScoreCount.PlayerTwoFlipRotation;
            if(ScoreCount.PlayerTwoShieldBool[1] == false)
            {
                BoxCollider kamikGlowCol = transform.GetComponent<BoxCollider>();
                kamikGlowCol.size = new Vector3(1f, 1f, 1f);
            }
            if(ScoreCount.PlayerTwoShieldBool[1] == true)
            {
                BoxCollider kamikGlowCol = transform.GetComponent<BoxCollider>();
                kamikGlowCol.size = new Vector3(1.25f, 1f, 1.25f);
            }
        }
        if (kamikGlowPlayerNum == 3)
        {
            kamikGlowFlipRotation = ScoreCount.PlayerThrFlipRotation;
            if(ScoreCount.PlayerThrShieldBool[1] == false)
            {
                BoxCollider kamikGlowCol = transform.GetComponent<BoxCollider>();
                kamikGlowCol.size = new Vector3(1f, 1f, 1f);
            }
            if(ScoreCount.PlayerThrShieldBool[1] == true)
            {
                BoxCollider kamikGlowCol = transform.GetComponent<BoxCollider>();
                kamikGlowCol.size = new Vector3(1.25f, 1f, 1.25f);
            }
        }
        if (kamikGlowPlayerNum == 4)
        {
            kamikGlowFlipRotation = ScoreCount.PlayerForFlipRotation;
            if(ScoreCount.PlayerForShieldBool[1] == false)
            {
                BoxCollider kamikGlowCol = transform.GetComponent<BoxCollider>();
                kamikGlowCol.size = new Vector3(1f, 1f, 1f);
            }
            if(ScoreCount.PlayerForShieldBool[1] == true)
            {
                BoxCollider kamikGlowCol = transform.GetComponent<BoxCollider>();
                kamikGlowCol.size = new Vector3(1.25f, 1f, 1.25f);
            }
        }
        // Values 1 and 3 give zero rotation and values 2 and 4 tip the object 90 degrees about x.
        // Any other value, such as 0, leaves the rotation as it was.
        if(kamikGlowFlipRotation == 1 || kamikGlowFlipRotation == 3)
        {
            transform.eulerAngles = new Vector3 (0, 0, 0);
        }
        if(kamikGlowFlipRotation == 2 || kamikGlowFlipRotation == 4)
        {
            transform.eulerAngles = new Vector3 (90, 0, 0);
        }
        
    }
}
