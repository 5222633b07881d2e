/*
 * Shows the tenths digit of ScoreCount.debugSpawnX, or spawnXTenthsRdm when the value is exactly
 * -0.1f. In the same check it sets ScoreCount.debugSpawnXSwitch to false for that value and to
 * true for any other, which is the same flag the ones display writes.
 */
using UnityEngine;
 
public class debugCPanelSpawnXTenths : MonoBehaviour
{
    //INITIALIZE SPRITES
    public Sprite spawnXTenthsRdm;
    public Sprite spawnXTenthsZer;
    public Sprite spawnXTenthsOne;
    public Sprite spawnXTenthsTwo;
    public Sprite spawnXTenthsThr;
    public Sprite spawnXTenthsFor;
    public Sprite spawnXTenthsFiv;
    public Sprite spawnXTenthsSix;
    public Sprite spawnXTenthsSev;
    public Sprite spawnXTenthsEig;
    public Sprite spawnXTenthsNin;

    //CENTRAL COMPONENT
    private static SpriteRenderer spawnXTenthsSelector;

    private int spawnXOnes;
    private int spawnXTenths;

    // Use this for initialization
    void Start()
    {
        // The renderer field is static, so all instances of this class share it, and each Start
        // overwrites it with its own component.
        spawnXTenthsSelector = GetComponent<SpriteRenderer>();
        if(spawnXTenthsSelector.sprite == null)
        {
            spawnXTenthsSelector.sprite = spawnXTenthsZer;
        }
    }

    // Update is called once per frame
    void Update()
    {
        // The cast applies before the modulo: 3.7 scaled to about 37 truncates to 37, and 37 % 10
        // gives 7, which is shown as spawnXTenthsSev.
        spawnXTenths = (int)(ScoreCount.debugSpawnX * 10) % 10;

        // This is an exact float comparison: only the value -0.1f itself, not values near it,
        // selects spawnXTenthsRdm and clears the flag.
        if (ScoreCount.debugSpawnX == -0.1f)
        {
            spawnXTenthsSelector.sprite = spawnXTenthsRdm;
            ScoreCount.debugSpawnXSwitch = false;
        }
        else
        {
            ScoreCount.debugSpawnXSwitch = true;
            ChangeSpawnXTenthsSprite();
        }
    }

    void ChangeSpawnXTenthsSprite()
    {
        // Negative values other than the -0.1f case, such as -2.3 giving -3, match no case and
        // leave the previous sprite.
        if (spawnXTenths == 0)
        {
            spawnXTenthsSelector.sprite = spawnXTenthsZer;
        }
        if (spawnXTenths == 1)
        {
            spawnXTenthsSelector.sprite = spawnXTenthsOne;
        }
        if (spawnXTenths == 2)
        {
            spawnXTenthsSelector.sprite = spawnXTenthsTwo;
        }
        if (spawnXTenths == 3)
        {
            spawnXTenthsSelector.sprite = spawnXTenthsThr;
        }
        if (spawnXTenths == 4)
        {
            spawnXTenthsSelector.sprite = spawnXTenthsFor;
        }
        if (spawnXTenths == 5)
        {
            spawnXTenthsSelector.sprite = spawnXTenthsFiv;
        }
        if (spawnXTenths == 6)
        {
            spawnXTenthsSelector.sprite = spawnXTenthsSix;
        }
        if (spawnXTenths == 7)
        {
            spawnXTenthsSelector.sprite = spawnXTenthsSev;
        }
        if (spawnXTenths == 8)
        {
            spawnXTenthsSelector.sprite = spawnXTenthsEig;
        }
        if (spawnXTenths == 9)
        {
            spawnXTenthsSelector.sprite = spawnXTenthsNin;
        }
    }
}
