/*
 * Shows the ones digit of ScoreCount.debugSpawnY, or spawnYOnesRdm when the value is exactly
 * -0.1f. It also sets ScoreCount.debugSpawnYSwitch to false for that value and to true otherwise.
 * ChangeSpawnYOnesSprite matches the digit, kept at ten times its size, against 0, 10, … 90.
 */
using UnityEngine;
 
public class debugCPanelSpawnYOnes : MonoBehaviour
{
    //INITIALIZE SPRITES
    public Sprite spawnYOnesRdm;
    public Sprite spawnYOnesZer;
    public Sprite spawnYOnesOne;
    public Sprite spawnYOnesTwo;
    public Sprite spawnYOnesThr;
    public Sprite spawnYOnesFor;
    public Sprite spawnYOnesFiv;
    public Sprite spawnYOnesSix;
    public Sprite spawnYOnesSev;
    public Sprite spawnYOnesEig;
    public Sprite spawnYOnesNin;

    //CENTRAL COMPONENT
    private static SpriteRenderer spawnYOnesSelector;

    private int spawnYOnes;
    private int spawnYTenths;

    // Use this for initialization
    void Start()
    {
        // The renderer field is static, so every instance of this class shares it, and each Start
        // overwrites it with its own component.
        spawnYOnesSelector = GetComponent<SpriteRenderer>();
        if(spawnYOnesSelector.sprite == null)
        {
            spawnYOnesSelector.sprite = spawnYOnesZer;
        }
    }

    // Update is called once per frame
    void Update()
    {
        // For 4.2 the scaled value is about 42, and 42 % 100 minus 42 % 10 is about 40, which the
        // cast truncates toward zero.
        spawnYOnes = (int)((ScoreCount.debugSpawnY * 10) % 100 - ((ScoreCount.debugSpawnY * 10) % 10));

        // This is an exact float comparison: only -0.1f itself takes this branch, and the digit
        // sprite is chosen only in the other branch.
        if (ScoreCount.debugSpawnY == -0.1f)
        {
            spawnYOnesSelector.sprite = spawnYOnesRdm;
            ScoreCount.debugSpawnYSwitch = false;
        }
        else
        {
            ScoreCount.debugSpawnYSwitch = true;
            ChangeSpawnYOnesSprite();
        }
    }

    void ChangeSpawnYOnesSprite()
    {
        // A result outside 0, 10, … 90, such as one from a negative value, matches no case and
        // keeps the previous sprite.
        if (spawnYOnes == 0)
        {
            spawnYOnesSelector.sprite = spawnYOnesZer;
        }
        if (spawnYOnes == 10)
        {
            spawnYOnesSelector.sprite = spawnYOnesOne;
        }
        if (spawnYOnes == 20)
        {
            spawnYOnesSelector.sprite = spawnYOnesTwo;
        }
        if (spawnYOnes == 30)
        {
            spawnYOnesSelector.sprite = spawnYOnesThr;
        }
        if (spawnYOnes == 40)
        {
            spawnYOnesSelector.sprite = spawnYOnesFor;
        }
        if (spawnYOnes == 50)
        {
            spawnYOnesSelector.sprite = spawnYOnesFiv;
        }
        if (spawnYOnes == 60)
        {
            spawnYOnesSelector.sprite = spawnYOnesSix;
        }
        if (spawnYOnes == 70)
        {
            spawnYOnesSelector.sprite = spawnYOnesSev;
        }
        if (spawnYOnes == 80)
        {
            spawnYOnesSelector.sprite = spawnYOnesEig;
        }
        if (spawnYOnes == 90)
        {
            spawnYOnesSelector.sprite = spawnYOnesNin;
        }
    }
}
