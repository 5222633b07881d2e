using UnityEngine;
 
//Acts as an interface to match the behavior of the sprite which is attached to
public class debugCPanelPlayerShip : MonoBehaviour {

    //LIST OF ALL PLAYER SPRITES
    //(required loosely for debug menu behavior)
    public Sprite playerOneSmall;
    /// <summary>
    /// Sixteen sprites, four ships for each of four players, picked by player number and that
    /// player's ship value.
    /// </summary>
    public Sprite playerOneMega;
    public Sprite playerOneCylo;
    public Sprite playerOneSummer;
    public Sprite playerTwoSmall;
    public Sprite playerTwoMega;
    public Sprite playerTwoCylo;
    public Sprite playerTwoSummer;
    public Sprite playerThrSmall;
    public Sprite playerThrMega;
    public Sprite playerThrCylo;
    public Sprite playerThrSummer;
    public Sprite playerForSmall;
    public Sprite playerForMega;
    public Sprite playerForCylo;
    public Sprite playerForSummer;

    //Using it as toggle will only grab the first game object script instead
    private static SpriteRenderer playerShipSprite;

    // Use this for initialization
    void Start () {

        //CENTRAL COMPONENT Initialization
        playerShipSprite = GetComponent<SpriteRenderer>();

        //Initialize a default sprite in case there is none.
        if (playerShipSprite.sprite == null) {
            // Only fills an empty renderer; a sprite set in the editor is kept until the first
            // Update replaces it.
            playerShipSprite.sprite = playerOneSmall;
        }
    }
    
    // Update is called once per frame
    void Update () {
        // Runs every frame, so the panel follows ScoreCount without any event or callback.
        ChangePlayerShipSprite();
    }

    //CONTENTS OF THIS UPDATE

    //This function swaps out the sprite based on listed conditions
    private void ChangePlayerShipSprite () {
        
        //Player One Conditions
        if (ScoreCount.debugPlayerNum == 1) {
            // Ship values outside 1 to 4 match no branch and leave the previous sprite on screen.
            if (ScoreCount.debugPlayerOneShip == 1) {
                playerShipSprite.sprite = playerOneSmall;
            }
            if (ScoreCount.debugPlayerOneShip == 2) {
                playerShipSprite.sprite = playerOneMega;
            }
            if (ScoreCount.debugPlayerOneShip == 3) {
                playerShipSprite.sprite = playerOneCylo;
            }
            if (ScoreCount.debugPlayerOneShip == 4) {
                playerShipSprite.sprite = playerOneSummer;
            }
        }

        //Player Two Conditions
        if (ScoreCount.debugPlayerNum == 2)
        {
            // Each player block reads only its own ship field, so changing debugPlayerNum switches
            // which field drives the sprite.
            if (ScoreCount.debugPlayerTwoShip == 1)
            {
                playerShipSprite.sprite = playerTwoSmall;
            }
            if (ScoreCount.debugPlayerTwoShip == 2)
            {
                playerShipSprite.sprite = playerTwoMega;
            }
            if (ScoreCount.debugPlayerTwoShip == 3)
            {
                playerShipSprite.sprite = playerTwoCylo;
            }
            if (ScoreCount.debugPlayerTwoShip == 4)
            {
                playerShipSprite.sprite = playerTwoSummer;
            }
        }

        //Player Three Conditions
        if (ScoreCount.debugPlayerNum == 3)
        {
            if (ScoreCount.debugPlayerThrShip == 1)
            {
                playerShipSprite.sprite = playerThrSmall;
            }
            if (ScoreCount.debugPlayerThrShip == 2)
            {
                playerShipSprite.sprite = playerThrMega;
            }
            if (ScoreCount.debugPlayerThrShip == 3)
            {
                playerShipSprite.sprite = playerThrCylo;
            }
            if (ScoreCount.debugPlayerThrShip == 4)
            {
                playerShipSprite.sprite = playerThrSummer;
            }
        }

        //Player Four Conditions
        if (ScoreCount.debugPlayerNum == 4)
        {
            // A debugPlayerNum outside 1 to 4 matches no block, so the sprite stays as it was.
            if (ScoreCount.debugPlayerForShip == 1)
            {
                playerShipSprite.sprite = playerForSmall;
            }
            if (ScoreCount.debugPlayerForShip == 2)
            {
                playerShipSprite.sprite = playerForMega;
            }
            if (ScoreCount.debugPlayerForShip == 3)
            {
                playerShipSprite.sprite = playerForCylo;
            }
            if (ScoreCount.debugPlayerForShip == 4)
            {
                playerShipSprite.sprite = playerForSummer;
            }
        }
    }
}
