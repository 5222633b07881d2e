/*
 * Shows the hundred-thousands digit of a stored count as one of twelve sprites on this object's
 * SpriteRenderer. Each frame, Update copies the three ship selection indices from
 * mainMenuScript.colonyStatisticsShip and reads slot 13 of the campaign, warfare or debug array
 * picked by ScoreCount.mainMenuDisplayScores. It splits that count into place values and calls
 * ChangeSprite, which chooses the sprite through a chain of if tests where the last match wins.
 * Start does the same split from the campaign array only, and gives the renderer a zero sprite
 * when it has none.
 */
using UnityEngine;

public class essFusionHundredThousands : MonoBehaviour
{
    /// <summary>
    /// Twelve sprites: N is drawn when the count has no hundred-thousands place, 0 to 9 stand for
    /// the digit, and 9Y is drawn once the count passes 999999.
    /// </summary>
    public Sprite essBurstsHundThousN, essBurstsHundThous0, essBurstsHundThous1, essBurstsHundThous2;
    public Sprite essBurstsHundThous3, essBurstsHundThous4, essBurstsHundThous5, essBurstsHundThous6;
    public Sprite essBurstsHundThous7, essBurstsHundThous8, essBurstsHundThous9, essBurstsHundThous9Y;


    /// <summary>
    /// Static, so every instance of this component shares one reference. Each GetComponent
    /// assignment below points it at the object that ran it last, and ChangeSprite writes through
    /// whatever it holds at that moment.
    /// </summary>
    private static SpriteRenderer spriteRenderer;

    /// <summary>
    /// These hold place values, not bare digits: each is the digit times its place, so for 345678
    /// essTensValue is 70 and essHundredThousValue is 300000.
    /// </summary>
    private int essOnesValue;
    private int essTensValue;
    private int essHundsValue;
    private int essThousValue;
    private int essTenThousValue;
    private int essHundredThousValue;

    /// <summary>
    /// Indices into the first three dimensions of the score arrays. They keep their last value,
    /// starting at 0, whenever the matching colonyStatisticsShip entry is -1.
    /// </summary>
    private int essSize;
    private int essClass;
    private int essSpeed;
    void Start()
    {
        // A -1 entry leaves the previous index in place instead of indexing the array with -1.
        if (mainMenuScript.colonyStatisticsShip[0] != -1)
        {
            essSize = mainMenuScript.colonyStatisticsShip[0];
        }

        if (mainMenuScript.colonyStatisticsShip[1] != -1)
        {
            essClass = mainMenuScript.colonyStatisticsShip[1];
        }

        if (mainMenuScript.colonyStatisticsShip[2] != -1)
        {
            essSpeed = mainMenuScript.colonyStatisticsShip[2];
        }


        // Start always reads the campaign array, whatever mode is shown. Update replaces these
        // values on its first frame if one of its mode branches matches.
        essOnesValue = ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 13] % 10;

        // Each place is the remainder at the next power of ten minus all smaller places already
        // found, so the order of these six lines matters. For 345678: 8, then 78-8=70, 678-78=600,
        // 5678-678=5000, 45678-5678=40000 and 345678-45678=300000.
        essTensValue = (ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 13] % 100) - essOnesValue;

        essHundsValue = (ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 13] % 1000) - essTensValue - essOnesValue;

        essThousValue = (ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 13] % 10000) - essHundsValue - essTensValue - essOnesValue;

        essTenThousValue = (ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 13] % 100000) - essThousValue - essHundsValue - essTensValue - essOnesValue;

        // The % 1000000 drops everything from the millions up, so 1234567 gives 200000 here;
        // ChangeSprite handles counts above 999999 separately.
        essHundredThousValue = (ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 13] % 1000000) - essTenThousValue - essThousValue - essHundsValue - essTensValue - essOnesValue;


        // Gives the renderer a digit-zero sprite only when it starts empty; ChangeSprite
        // overwrites it on the first Update.
        spriteRenderer = GetComponent<SpriteRenderer>();

        if (spriteRenderer.sprite == null)
        {
            spriteRenderer.sprite = essBurstsHundThous0;
        }
    }

    void Update()
    {
        // The indices are re-read every frame, so a change of ship selection shows at once.
        if (mainMenuScript.colonyStatisticsShip[0] != -1)
        {
            essSize = mainMenuScript.colonyStatisticsShip[0];
        }

        if (mainMenuScript.colonyStatisticsShip[1] != -1)
        {
            essClass = mainMenuScript.colonyStatisticsShip[1];
        }

        if (mainMenuScript.colonyStatisticsShip[2] != -1)
        {
            essSpeed = mainMenuScript.colonyStatisticsShip[2];
        }


        // Mode 20313 reads the campaign array, using the same place-value split as Start.
        if (ScoreCount.mainMenuDisplayScores == 20313)
        {
            essOnesValue = ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 13] % 10;

            essTensValue = (ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 13] % 100) - essOnesValue;

            essHundsValue = (ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 13] % 1000) - essTensValue - essOnesValue;

            essThousValue = (ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 13] % 10000) - essHundsValue - essTensValue - essOnesValue;

            essTenThousValue = (ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 13] % 100000) - essThousValue - essHundsValue - essTensValue - essOnesValue;

            essHundredThousValue = (ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 13] % 1000000) - essTenThousValue - essThousValue - essHundsValue - essTensValue - essOnesValue;

            // Rebinding the static renderer here makes ChangeSprite draw on this object, provided
            // one of the three branches ran this frame.
            spriteRenderer = GetComponent<SpriteRenderer>();

            if (spriteRenderer.sprite == null)
            {
                spriteRenderer.sprite = essBurstsHundThous0;
            }
        }

        // Mode 20413 reads the warfare array instead.
        if (ScoreCount.mainMenuDisplayScores == 20413)
        {
            essOnesValue = ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 13] % 10;

            essTensValue = (ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 13] % 100) - essOnesValue;

            essHundsValue = (ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 13] % 1000) - essTensValue - essOnesValue;

            essThousValue = (ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 13] % 10000) - essHundsValue - essTensValue - essOnesValue;

            essTenThousValue = (ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 13] % 100000) - essThousValue - essHundsValue - essTensValue - essOnesValue;

            essHundredThousValue = (ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 13] % 1000000) - essTenThousValue - essThousValue - essHundsValue - essTensValue - essOnesValue;

            spriteRenderer = GetComponent<SpriteRenderer>();

            if (spriteRenderer.sprite == null)
            {
                spriteRenderer.sprite = essBurstsHundThous0;
            }
        }


        // Any other mode falls back to the debug array, but only while extraDebugUnlocked is true.
        // Otherwise no branch runs, and ChangeSprite reuses the place values and renderer from an
        // earlier frame.
        if (ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked == true)
        {
            essOnesValue = ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 13] % 10;

            essTensValue = (ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 13] % 100) - essOnesValue;

            essHundsValue = (ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 13] % 1000) - essTensValue - essOnesValue;

            essThousValue = (ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 13] % 10000) - essHundsValue - essTensValue - essOnesValue;

            essTenThousValue = (ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 13] % 100000) - essThousValue - essHundsValue - essTensValue - essOnesValue;

            essHundredThousValue = (ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 13] % 1000000) - essTenThousValue - essThousValue - essHundsValue - essTensValue - essOnesValue;

            spriteRenderer = GetComponent<SpriteRenderer>();

            if (spriteRenderer.sprite == null)
            {
                spriteRenderer.sprite = essBurstsHundThous0;
            }
        }

        // Called every frame, even when no branch above matched.
        ChangeSprite();
    }

    /// <summary>
    /// The tests run top to bottom without else, so a later match overrides an earlier one: blank
    /// below 100000, zero when the digit is 0 above 100000, then digits 1 to 9, and finally 9Y
    /// above 999999. Mode conditions on the blank, zero and 9Y tests stop another mode's count from
    /// deciding the sprite. The digit tests have none, since the place value already came from the
    /// active array.
    /// </summary>
    private void ChangeSprite()
    {
        // Counts below 100000 have no hundred-thousands place, so the blank N sprite stands in for
        // a leading zero; for example, 42000 gives place value 0 and stays N.
        if (ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 13] < 100000 && ScoreCount.mainMenuDisplayScores == 20313)
        {
            spriteRenderer.sprite = essBurstsHundThousN;
        }

        if (ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 13] < 100000 && ScoreCount.mainMenuDisplayScores == 20413)
        {
            spriteRenderer.sprite = essBurstsHundThousN;
        }

        if (ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 13] < 100000 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked == true)
        {
            spriteRenderer.sprite = essBurstsHundThousN;
        }


        // This is strictly greater than, so exactly 100000 skips this test: its place value is
        // 100000, which the digit-1 test below picks up. A count like 1050000 has digit 0 here and
        // reaches this test, though the 9Y test at the end then replaces the sprite.
        if (essHundredThousValue == 0 && ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 13] > 100000 && ScoreCount.mainMenuDisplayScores == 20313)
        {
            spriteRenderer.sprite = essBurstsHundThous0;
        }

        if (essHundredThousValue == 0 && ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 13] > 100000 && ScoreCount.mainMenuDisplayScores == 20413)
        {
            spriteRenderer.sprite = essBurstsHundThous0;
        }

        if (essHundredThousValue == 0 && ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 13] > 100000 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked == true)
        {
            spriteRenderer.sprite = essBurstsHundThous0;
        }


        // Compares against the place value, not the digit, because the split keeps the digit
        // multiplied by 100000.
        if (essHundredThousValue == 100000)
        {
            spriteRenderer.sprite = essBurstsHundThous1;
        }

        if (essHundredThousValue == 200000)
        {
            spriteRenderer.sprite = essBurstsHundThous2;
        }

        if (essHundredThousValue == 300000)
        {
            spriteRenderer.sprite = essBurstsHundThous3;
        }

        if (essHundredThousValue == 400000)
        {
            spriteRenderer.sprite = essBurstsHundThous4;
        }

        if (essHundredThousValue == 500000)
        {
            spriteRenderer.sprite = essBurstsHundThous5;
        }

        if (essHundredThousValue == 600000)
        {
            spriteRenderer.sprite = essBurstsHundThous6;
        }

        if (essHundredThousValue == 700000)
        {
            spriteRenderer.sprite = essBurstsHundThous7;
        }

        if (essHundredThousValue == 800000)
        {
            spriteRenderer.sprite = essBurstsHundThous8;
        }

        if (essHundredThousValue == 900000)
        {
            spriteRenderer.sprite = essBurstsHundThous9;
        }





        // Placed last so it beats every digit sprite: 1234567 first sets digit 2, then this
        // replaces it with 9Y.
        if (ScoreCount.colonyCampaignEntityPowerUps[essSize, essClass, essSpeed, 13] > 999999 && ScoreCount.mainMenuDisplayScores == 20313)
        {
            spriteRenderer.sprite = essBurstsHundThous9Y;
        }

        if (ScoreCount.colonyWarfareEntityPowerUps[essSize, essClass, essSpeed, 13] > 999999 && ScoreCount.mainMenuDisplayScores == 20413)
        {
            spriteRenderer.sprite = essBurstsHundThous9Y;
        }

        if (ScoreCount.debugEntityPowerUps[essSize, essClass, essSpeed, 13] > 999999 && ScoreCount.mainMenuDisplayScores != 20313 && ScoreCount.mainMenuDisplayScores != 20413 && ScoreCount.extraDebugUnlocked == true)
        {
            spriteRenderer.sprite = essBurstsHundThous9Y;
        }
    }
}
