/*
 * Shows the tenths digit of ScoreCount.debugSpawnY, or spawnYTenthsRdm when the value is exactly
 * -0.1f. It also sets ScoreCount.debugSpawnYSwitch to false for that value and to true otherwise,
 * which is the same flag the ones display writes.
 */
using UnityEngine;
 
public class debugCPanelSpawnYTenths : MonoBehaviour
{
    //INITIALIZE SPRITES
    public Sprite spawnYTenthsRdm;
    public Sprite spawnYTenthsZer;
    public Sprite spawnYTenthsOne;
    public Sprite spawnYTenthsTwo;
    public Sprite spawnYTenthsThr;
    public Sprite spawnYTenthsFor;
    public Sprite spawnYTenthsFiv;
    public Sprite spawnYTenthsSix;
    public Sprite spawnYTenthsSev;
    public Sprite spawnYTenthsEig;
    public Sprite spawnYTenthsNin;

    //CENTRAL COMPONENT
    private static SpriteRenderer spawnYTenthsSelector;

    private int spawnYOnes;
    private int spawnYTenths;

    // Use this for initialization
    void Start()
    {
        // The renderer field is static, so all instances of this class share it, and each Start
        // overwrites it with its own component.
        spawnYTenthsSelector = GetComponent<SpriteRenderer>();
        if(spawnYTenthsSelector.sprite == null)
        {
            spawnYTenthsSelector.sprite = spawnYTenthsZer;
        }
    }

    // Update is called once per frame
    void Update()
    {
        // The cast comes before the modulo: 4.2 scaled to about 42 truncates toward zero, and 42 %
        // 10 gives 2, which is shown as spawnYTenthsTwo.
        spawnYTenths = (int)(ScoreCount.debugSpawnY * 10) % 10;

        ChangeSpawnYTenthsSprite();

        // The digit sprite set just above is replaced by spawnYTenthsRdm when the value is exactly
        // -0.1f, because this check runs after it in the same frame.
        if (ScoreCount.debugSpawnY == -0.1f)
        {
            spawnYTenthsSelector.sprite = spawnYTenthsRdm;
            ScoreCount.debugSpawnYSwitch = false;
        }
        else
        {
            ScoreCount.debugSpawnYSwitch = true;
            ChangeSpawnYTenthsSprite();
        }
    }

    void ChangeSpawnYTenthsSprite()
    {
        // Any other negative value, such as -2.3 giving -3, matches no case and leaves the
        // previous sprite.
        if (spawnYTenths == 0)
        {
            spawnYTenthsSelector.sprite = spawnYTenthsZer;
        }
        if (spawnYTenths == 1)
        {
            spawnYTenthsSelector.sprite = spawnYTenthsOne;
        }
        if (spawnYTenths == 2)
        {
            spawnYTenthsSelector.sprite = spawnYTenthsTwo;
        }
        if (spawnYTenths == 3)
        {
            spawnYTenthsSelector.sprite = spawnYTenthsThr;
        }
        if (spawnYTenths == 4)
        {
            spawnYTenthsSelector.sprite = spawnYTenthsFor;
        }
        if (spawnYTenths == 5)
        {
            spawnYTenthsSelector.sprite = spawnYTenthsFiv;
        }
        if (spawnYTenths == 6)
        {
            spawnYTenthsSelector.sprite = spawnYTenthsSix;
        }
        if (spawnYTenths == 7)
        {
            spawnYTenthsSelector.sprite = spawnYTenthsSev;
        }
        if (spawnYTenths == 8)
        {
            spawnYTenthsSelector.sprite = spawnYTenthsEig;
        }
        if (spawnYTenths == 9)
        {
            spawnYTenthsSelector.sprite = spawnYTenthsNin;
        }
    }
}
