/*
 * Positions and picks sprites for a two-sprite tag under a conflict ship, driven by row 6 of
 * conflictModeCount.cyloPlayerCount and by PlayerSev's ScoreCount values. When
 * cyloPlayerCount[6,1] is 3, the tag follows its parent ship at a height set by the flip rotation
 * and shield 1. For other values it sits above a home entry of conflictModeCount.cyloStats,
 * shifted sideways by a rank offset. Start and Update run the same placement; Update also shows
 * the zero-lives sprite and destroys the tag when cyloPlayerCount[6,0] is 0 after
 * conflictModeBegin.
 */
using UnityEngine;

public class PlayerSevConflictTag : MonoBehaviour {
    
    private static SpriteRenderer changeTagVisP;
    private static SpriteRenderer changeTagVisN;

    public Sprite conflictTagP7PW;
    public Sprite conflictTagP7PY;
    public Sprite conflictTagP7NW;
    public Sprite conflictTagP7NY;
    public Sprite conflictTagP7Zr;
    
    /// <summary>
    /// GetComponentsInChildren returns this object's own Transform first, so indexes 1 and 2 are
    /// the first two descendants, which hold the two sprite renderers.
    /// </summary>
    private Transform[] tagChar;
    
    private float tagXpos;
    private float tagYpos;
    private float tagZpos;

    private float smallXpos;
    private float smallYpos;
    private float smallZpos;

    private int homeCylo;
    private float tagRank;
	
	void Start () {
        
        tagChar = GetComponentsInChildren<Transform>();
        
        changeTagVisP = tagChar[1].GetComponent<SpriteRenderer>();
        changeTagVisN = tagChar[2].GetComponent<SpriteRenderer>();

        tagXpos = transform.position.x;
        tagYpos = transform.position.y;
        tagZpos = transform.position.z;          

        // small changes //

        smallXpos = gameObject.transform.parent.position.x; 
        smallYpos = gameObject.transform.parent.position.y; 
        smallZpos = gameObject.transform.parent.position.z;  

        // Converts the count to a zero-based row of cyloStats. It is taken once here, so later
        // changes to cyloPlayerCount[6,0] do not move the tag's home.
        homeCylo = conflictModeCount.cyloPlayerCount[6,0] - 1;
        
        // Values 1 to 5 of cyloPlayerCount[6,3] map to offsets -0.4 to 0.4 in steps of 0.2. Any
        // other value leaves tagRank as it was, which is 0 at first.
        if (conflictModeCount.cyloPlayerCount[6,3] == 1) {
            
            tagRank = -0.4f;
        }
        
        if (conflictModeCount.cyloPlayerCount[6,3] == 2) {
            
            tagRank = -0.2f;
        }
        
        if (conflictModeCount.cyloPlayerCount[6,3] == 3) {
            
            tagRank = 0.0f;
        }
        
        if (conflictModeCount.cyloPlayerCount[6,3] == 4) {
            
            tagRank = 0.2f;
        }
        
        if (conflictModeCount.cyloPlayerCount[6,3] == 5) {
            
            tagRank = 0.4f;
        }
        
        // Following the ship needs the parent named exactly PlayerSevConflictShip and lives above
        // 0. Rotations 1 and 3 raise the tag 0.2 above the parent, or 0.3 with shield 1; rotations
        // 2 and 4 raise it 0.35, or 0.5.
        if (conflictModeCount.cyloPlayerCount[6,1] == 3 && gameObject.transform.parent.name == "PlayerSevConflictShip" && ScoreCount.PlayerSevLives > 0) {
        

            if (ScoreCount.PlayerSevFlipRotation == 1 || ScoreCount.PlayerSevFlipRotation == 3) {
                
                if(ScoreCount.PlayerSevShieldBool[1] == false) {
                    
                    transform.position = new Vector3( smallXpos, (smallYpos + 0.2f), smallZpos );
                }
                
                if(ScoreCount.PlayerSevShieldBool[1] == true) {
                    
                    transform.position = new Vector3( smallXpos, (smallYpos + 0.3f), smallZpos );
                }
            }
            
            if (ScoreCount.PlayerSevFlipRotation == 2 || ScoreCount.PlayerSevFlipRotation == 4) {
                
                if(ScoreCount.PlayerSevShieldBool[1] == false) {
                    
                    transform.position = new Vector3( smallXpos, (smallYpos + 0.35f), smallZpos );
                }
                
                if(ScoreCount.PlayerSevShieldBool[1] == true) {
                    
                    transform.position = new Vector3( smallXpos, (smallYpos + 0.5f), smallZpos );
                }
            }    
            
            changeTagVisP.sprite = conflictTagP7PW;
            changeTagVisN.sprite = conflictTagP7NW;
        }
        
        if (conflictModeCount.cyloPlayerCount[6,1] != 3 && gameObject.transform.parent.name == "PlayerSevConflictShip" && ScoreCount.PlayerSevLives > 0) {
            
            // Home position: with cyloPlayerCount[6,0] = 2 and rank value 4, the tag sits at
            // cyloStats[1,1] + 0.2, cyloStats[1,2] + 0.25, cyloStats[1,3].
            transform.position = new Vector3( conflictModeCount.cyloStats[homeCylo,1] + tagRank, conflictModeCount.cyloStats[homeCylo,2] + 0.25f, conflictModeCount.cyloStats[homeCylo,3]);

            // Value 1 uses the same sprite pair as following the ship; value 2 switches to the
            // other pair.
            if (conflictModeCount.cyloPlayerCount[6,1] == 1) {

                changeTagVisP.sprite = conflictTagP7PW;
                changeTagVisN.sprite = conflictTagP7NW;
            }

            if (conflictModeCount.cyloPlayerCount[6,1] == 2) {

                changeTagVisP.sprite = conflictTagP7PY;
                changeTagVisN.sprite = conflictTagP7NY;
            }
        }
    }
    
    void Update () {

        // Destroy takes effect after this frame's updates, so the rest of this Update still runs
        // once.
        if (conflictModeCount.cyloPlayerCount[6,0] == 0 && conflictModeCount.conflictModeBegin == true) {

            Destroy (gameObject);
        }

        // Parent position and rank are re-read every frame, so the tag tracks the ship's movement
        // and any rank change.
        smallXpos = gameObject.transform.parent.position.x; 
        smallYpos = gameObject.transform.parent.position.y; 
        smallZpos = gameObject.transform.parent.position.z;  
        
        if (conflictModeCount.cyloPlayerCount[6,3] == 1) {
            
            tagRank = -0.4f;
        }
        
        if (conflictModeCount.cyloPlayerCount[6,3] == 2) {
            
            tagRank = -0.2f;
        }
        
        if (conflictModeCount.cyloPlayerCount[6,3] == 3) {
            
            tagRank = 0.0f;
        }
        
        if (conflictModeCount.cyloPlayerCount[6,3] == 4) {
            
            tagRank = 0.2f;
        }
        
        if (conflictModeCount.cyloPlayerCount[6,3] == 5) {
            
            tagRank = 0.4f;
        }
        
        if (conflictModeCount.cyloPlayerCount[6,1] == 3 && gameObject.transform.parent.name == "PlayerSevConflictShip" && ScoreCount.PlayerSevLives > 0) {
        

            if (ScoreCount.PlayerSevFlipRotation == 1 || ScoreCount.PlayerSevFlipRotation == 3) {
                
                if(ScoreCount.PlayerSevShieldBool[1] == false) {
                    
                    transform.position = new Vector3( smallXpos, (smallYpos + 0.2f), smallZpos );
                }
                
                if(ScoreCount.PlayerSevShieldBool[1] == true) {
                    
                    transform.position = new Vector3( smallXpos, (smallYpos + 0.3f), smallZpos );
                }
            }
            
            if (ScoreCount.PlayerSevFlipRotation == 2 || ScoreCount.PlayerSevFlipRotation == 4) {
                
                if(ScoreCount.PlayerSevShieldBool[1] == false) {
                    
                    transform.position = new Vector3( smallXpos, (smallYpos + 0.35f), smallZpos );
                }
                
                if(ScoreCount.PlayerSevShieldBool[1] == true) {
                    
                    transform.position = new Vector3( smallXpos, (smallYpos + 0.5f), smallZpos );
                }
            }  
            
            changeTagVisP.sprite = conflictTagP7PW;
            changeTagVisN.sprite = conflictTagP7NW;
        }
        
        if (conflictModeCount.cyloPlayerCount[6,1] != 3 && gameObject.transform.parent.name == "PlayerSevConflictShip" && ScoreCount.PlayerSevLives > 0) {
            
            transform.position = new Vector3( conflictModeCount.cyloStats[homeCylo,1] + tagRank, conflictModeCount.cyloStats[homeCylo,2] + 0.25f, conflictModeCount.cyloStats[homeCylo,3]);

            if (conflictModeCount.cyloPlayerCount[6,1] == 1) {

                changeTagVisP.sprite = conflictTagP7PW;
                changeTagVisN.sprite = conflictTagP7NW;
            }

            if (conflictModeCount.cyloPlayerCount[6,1] == 2) {

                changeTagVisP.sprite = conflictTagP7PY;
                changeTagVisN.sprite = conflictTagP7NY;
            }
        }

        // At zero lives both placement blocks are skipped, leaving the tag where it last was, and
        // both renderers show the same sprite.
        if (ScoreCount.PlayerSevLives == 0) {

            changeTagVisP.sprite = conflictTagP7Zr;
            changeTagVisN.sprite = conflictTagP7Zr;
        }
    }
}
