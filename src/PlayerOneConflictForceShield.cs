using UnityEngine;

public class PlayerOneConflictForceShield : MonoBehaviour
{
    //Sprite Variables
    public Sprite forceShield100, forceShield50, forceShield25, forceShield10;

    private SpriteRenderer shieldChange;

    private float forceShieldHealth;

    //Position Checking
    private bool posPrint;


    // Start is called before the first frame update
    void Start()
    {
        shieldChange = GetComponent<SpriteRenderer>();

        if (shieldChange.sprite == null)
        {
            shieldChange.sprite = forceShield100;
        }

        // Health is read here and refreshed each frame in Update, so sprite and destruction
        // follow the current value.
        forceShieldHealth = ScoreCount.PlayerOneShieldCount[0];

        // The argument is not used; size is set once and not recalculated if rotation or room
        // changes later.
        ChangeShieldSize(1);
    }

    // Update is called once per frame
    void Update()
    {
        forceShieldHealth = ScoreCount.PlayerOneShieldCount[0];
        ChangeShieldSprite();

        //Position Matching
        transform.position = new Vector3(conflictModeCount.cyloPlayerPos[0, 0], conflictModeCount.cyloPlayerPos[0, 1], conflictModeCount.cyloPlayerPos[0, 2]);
        if (posPrint == false)
        {
            print("New Script, X: " + transform.position.x + ", Y: " + transform.position.y);
            print("New Script, Parent X: " + conflictModeCount.cyloPlayerPos[0,0] + ", Y: " + conflictModeCount.cyloPlayerPos[0, 1]);
            posPrint = true;
        }
        

        // Destroy takes effect at the end of the frame, so the flag below is still cleared this
        // frame.
        if (forceShieldHealth <= 0)
        {
            Destroy(gameObject);
            ScoreCount.PlayerOneShieldBool[0] = false;
        }
    }

    void ChangeShieldSprite()
    {
        // Bands are exclusive at the low end: 50 shows forceShield50, 25 shows forceShield25, 10
        // and below (including negatives) show forceShield10. Above 100 no branch matches and the
        // sprite stays as set.
        if (forceShieldHealth > 50 && forceShieldHealth <= 100)
        {
            shieldChange.sprite = forceShield100;
        }
        if (forceShieldHealth > 25 && forceShieldHealth <= 50)
        {
            shieldChange.sprite = forceShield50;
        }
        if (forceShieldHealth > 10 && forceShieldHealth <= 25)
        {
            shieldChange.sprite = forceShield25;
        }
        if (forceShieldHealth <= 10 )
        {
            shieldChange.sprite = forceShield10;
        }
    }

    void ChangeShieldSize(int plNumCh)
    {
        //If we aren't in the conflict HUB room, modify size normally
        if (ScoreCount.PlayerOneShieldBool[1] == false)
        {
            // Rotations 2 and 4 stretch Y, e.g. 1 to 2.33 outside the hub; any other rotation
            // value leaves the scale unchanged.
            if (ScoreCount.PlayerFlipRotation == 1 || ScoreCount.PlayerFlipRotation == 3)
            {
                transform.localScale = new Vector3(1f, 1f, 1f);
            }
            if (ScoreCount.PlayerFlipRotation == 2 || ScoreCount.PlayerFlipRotation == 4)
            {
                transform.localScale = new Vector3(1f, 2.33f, 1f);
            }
        }

        //If we are in the conflict HUB room, modify size to be larger 
        if (ScoreCount.PlayerOneShieldBool[1] == true)
        {
            if (ScoreCount.PlayerFlipRotation == 1 || ScoreCount.PlayerFlipRotation == 3)
            {
                transform.localScale = new Vector3(2f, 2f, 2f);
            }
            if (ScoreCount.PlayerFlipRotation == 2 || ScoreCount.PlayerFlipRotation == 4)
            {
                transform.localScale = new Vector3(1.5f, 3.5f, 1.5f);
            }
        }
    }
}
