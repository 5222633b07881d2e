using UnityEngine;

//Acts as an interface to match the behavior of the sprite which is attached to
public class debugEntitySpeedOnes : MonoBehaviour {
    //CENTRAL COMPONENT
    private static SpriteRenderer followSelect;

    //INITIALIZE SPRITES
    public Sprite endS;
    public Sprite endA;

    // Use this for initialization
    void Start () {
        followSelect = GetComponent<SpriteRenderer>();
        if(followSelect.sprite == null)
        {
            followSelect.sprite = endS;
        }
    }
	
	// Update is called once per frame
	void Update () {
        ChangeFollowSprite();
    }

    /// <summary>
    /// debugEntitySpeed packs two choices into 0 to 3; this one reads the upper one, 0 and 1
    /// against 2 and 3.
    /// </summary>
    void ChangeFollowSprite()
    {
        // Values outside 0 to 3 match neither branch and keep the previous sprite.
        if (ScoreCount.debugEntitySpeed == 0 || ScoreCount.debugEntitySpeed == 1)
        {
            followSelect.sprite = endS;
        }
        if (ScoreCount.debugEntitySpeed == 2 || ScoreCount.debugEntitySpeed == 3)
        {
            followSelect.sprite = endA;
        }
    }
}
