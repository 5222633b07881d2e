/*
 * Shows the ones digit of ScoreCount.debugSpawnX, or spawnXOnesRdm when the value is exactly
 * -0.1f. It also sets ScoreCount.debugSpawnXSwitch to false for that value and to true otherwise.
 * The digit is worked out from ten times the value and matched against 0, 10, … 90.
 */
using UnityEngine;
 
public class debugCPanelSpawnXOnes : MonoBehaviour
{
    //INITIALIZE SPRITES
    public Sprite spawnXOnesRdm;
    public Sprite spawnXOnesZer;
    public Sprite spawnXOnesOne;
    public Sprite spawnXOnesTwo;
    public Sprite spawnXOnesThr;
    public Sprite spawnXOnesFor;
    public Sprite spawnXOnesFiv;
    public Sprite spawnXOnesSix;
    public Sprite spawnXOnesSev;
    public Sprite spawnXOnesEig;
    public Sprite spawnXOnesNin;

    //CENTRAL COMPONENT
    private static SpriteRenderer spawnXOnesSelector;

    private int spawnXOnes;
    private int spawnXTenths;

    // Use this for initialization
    void Start()
    {
        // The renderer field is static, so every instance of this class shares it, and each Start
        // overwrites it with its own component.
        spawnXOnesSelector = GetComponent<SpriteRenderer>();
        if(spawnXOnesSelector.sprite == null)
        {
            spawnXOnesSelector.sprite = spawnXOnesZer;
        }
    }

    // Update is called once per frame
    void Update()
    {
        // The digit keeps a factor of ten: for 3.7 the scaled value is about 37, and 37 % 100
        // minus 37 % 10 is about 30. The cast then truncates toward zero.
        spawnXOnes = (int)((ScoreCount.debugSpawnX * 10) % 100 - ((ScoreCount.debugSpawnX * 10) % 10));

        ChangeSpawnXOnesSprite();

        // This check runs after the digit sprite is set, so when the value is exactly -0.1f,
        // spawnXOnesRdm replaces it within the same frame.
        if (ScoreCount.debugSpawnX == -0.1f)
        {
            spawnXOnesSelector.sprite = spawnXOnesRdm;
            ScoreCount.debugSpawnXSwitch = false;
        }
        else
        {
            ScoreCount.debugSpawnXSwitch = true;
            ChangeSpawnXOnesSprite();
        }
    }

    void ChangeSpawnXOnesSprite()
    {
        // A result that is not one of 0, 10, … 90 matches no case and leaves the previous sprite.
        if (spawnXOnes == 0)
        {
            spawnXOnesSelector.sprite = spawnXOnesZer;
        }
        if (spawnXOnes == 10)
        {
            spawnXOnesSelector.sprite = spawnXOnesOne;
        }
        if (spawnXOnes == 20)
        {
            spawnXOnesSelector.sprite = spawnXOnesTwo;
        }
        if (spawnXOnes == 30)
        {
            spawnXOnesSelector.sprite = spawnXOnesThr;
        }
        if (spawnXOnes == 40)
        {
            spawnXOnesSelector.sprite = spawnXOnesFor;
        }
        if (spawnXOnes == 50)
        {
            spawnXOnesSelector.sprite = spawnXOnesFiv;
        }
        if (spawnXOnes == 60)
        {
            spawnXOnesSelector.sprite = spawnXOnesSix;
        }
        if (spawnXOnes == 70)
        {
            spawnXOnesSelector.sprite = spawnXOnesSev;
        }
        if (spawnXOnes == 80)
        {
            spawnXOnesSelector.sprite = spawnXOnesEig;
        }
        if (spawnXOnes == 90)
        {
            spawnXOnesSelector.sprite = spawnXOnesNin;
        }
    }
}
