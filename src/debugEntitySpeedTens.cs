using UnityEngine;

//Acts as an interface to match the behavior of the sprite which is attached to
public class debugEntitySpeedTens : MonoBehaviour {
    //CENTRAL COMPONENT
    private static SpriteRenderer moveSelect;

    //INITIALIZE SPRITES
    public Sprite movS;
    public Sprite movF;

    // Use this for initialization
    void Start () {
        moveSelect = GetComponent<SpriteRenderer>();
        if(moveSelect.sprite == null)
        {
            moveSelect.sprite = movS;
        }
    }
	
	// Update is called once per frame
	void Update () {
        ChangeMoveSprite();
    }

    /// <summary>
    /// Reads the lower choice of debugEntitySpeed: even values show movS and odd values show movF.
    /// </summary>
    void ChangeMoveSprite()
    {
        // Values outside 0 to 3 match neither branch and keep the previous sprite.
        if (ScoreCount.debugEntitySpeed == 0 || ScoreCount.debugEntitySpeed == 2)
        {
            moveSelect.sprite = movS;
        }
        if (ScoreCount.debugEntitySpeed == 1 || ScoreCount.debugEntitySpeed == 3)
        {
            moveSelect.sprite = movF;
        }
    }
}
