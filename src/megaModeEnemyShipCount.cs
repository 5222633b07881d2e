/*
 * Shows the static count mmESCLiveCount as a row of up to fifteen digit sprites on child
 * SpriteRenderers, and moves the row sideways to follow the screen's aspect ratio. Start finds the
 * renderers by their place in the child order and draws the count once. Update then draws it again
 * and moves the object every frame, so a change that other code makes to mmESCLiveCount shows on
 * the next frame. Each frame the count is split into place values from the ones up to the hundred
 * trillions. Each place then gets one sprite: a digit from zero to nine, or a blank sprite for
 * places above the leading digit. The renderer references are static, so every instance draws into
 * the set found by the most recent Start.
 */
using UnityEngine;

/// <summary>
/// The hierarchy must list this object's own transform first, then at least fifteen transforms that
/// carry SpriteRenderers, ordered from the ones place upward. With fewer transforms, the fixed
/// indexes read in Start run past the end of the array.
/// </summary>
public class megaModeEnemyShipCount : MonoBehaviour {
    /// <summary>
    /// Every Transform under this object, this object included, in the depth-first order that
    /// GetComponentsInChildren returns; only indexes 1 to 15 are read.
    /// </summary>
    private Transform[] mmESCGroup;

    /// <summary>
    /// Blank sprite used for any place above the count's leading digit, so 42 shows as two digits
    /// and not as fifteen with leading zeros.
    /// </summary>
    public Sprite mmESCNone;
    /// <summary>
    /// Digit sprites run from zero (mmESCZer) to nine (mmESCNin). Every place reuses this one set,
    /// whatever its weight, and picks by its own digit.
    /// </summary>
    public Sprite mmESCZer;
    public Sprite mmESCOne;
    public Sprite mmESCTwo;
    public Sprite mmESCThr;
    public Sprite mmESCFor;
    public Sprite mmESCFiv;
    public Sprite mmESCSix;
    public Sprite mmESCSev;
    public Sprite mmESCEig;
    public Sprite mmESCNin;

    /// <summary>
    /// The count every instance shows. It is static and public, so other code can set it without a
    /// reference to this component. Both Start and Update read it; counts from 0 to
    /// 999,999,999,999,999 map to exactly one sprite per place.
    /// </summary>
    public static long mmESCLiveCount = 0;
    /// <summary>
    /// These fields hold place values, not bare digits: each one is its digit times its place
    /// weight. For 4372, mmESCThous is 4000 and mmESCTens is 70, and the sprite tests below compare
    /// against these multiples, not against 0 to 9.
    /// </summary>
    private long mmESCOnes;
    private long mmESCTens;
    private long mmESCHunds;
    private long mmESCThous;
    private long mmESCTenThous;
    private long mmESCHundThous;
    private long mmESCMillions;
    private long mmESCTenMillions;
    private long mmESCHundMillions;
    private long mmESCBillions;
    private long mmESCTenBillions;
    private long mmESCHundBillions;
    private long mmESCTrillions;
    private long mmESCTenTrillions;
    private long mmESCHundTrillions;

    /// <summary>
    /// One renderer per place, filled in Start from children 1 to 15. They are static, so every
    /// instance of this class shares them and each instance's Start replaces them.
    /// </summary>
    private static SpriteRenderer mmESCOnesChange;
    private static SpriteRenderer mmESCTensChange;
    private static SpriteRenderer mmESCHundsChange;
    private static SpriteRenderer mmESCThousChange;
    private static SpriteRenderer mmESCTenThousChange;
    private static SpriteRenderer mmESCHundThousChange;
    private static SpriteRenderer mmESCMillionsChange;
    private static SpriteRenderer mmESCTenMillionsChange;
    private static SpriteRenderer mmESCHundMillionsChange;
    private static SpriteRenderer mmESCBillionsChange;
    private static SpriteRenderer mmESCTenBillionsChange;
    private static SpriteRenderer mmESCHundBillionsChange;
    private static SpriteRenderer mmESCTrillionsChange;
    private static SpriteRenderer mmESCTenTrillionsChange;
    private static SpriteRenderer mmESCHundTrillionsChange;

    /// <summary>
    /// Screen size in pixels; Update reads it again each frame to work out the aspect ratio that
    /// sets posX.
    /// </summary>
    private float windowH;
    private float windowW;

    /// <summary>
    /// posY is taken once in Start, posZ is read from the transform each frame, and posX is worked
    /// out from the aspect ratio. So this script drives only the horizontal position.
    /// </summary>
    private float posZ;
    private float posY;
    private float posX;

    // Use this for initialization
    void Start() {
        // Screen size is stored here as well, but Update reads it again before it first computes
        // posX.
        windowW = Screen.width;
        windowH = Screen.height;
        // The vertical position taken now is kept for the object's whole life. Update writes it
        // back every frame, so a vertical move made elsewhere after Start is undone on the next
        // frame.
        posY = transform.position.y;
        posZ = transform.position.z;

        // Index 0 of this array is this object's own transform, which is why the renderer lookups
        // start at index 1. A grandchild would take a slot in this depth-first order and shift
        // every later place by one.
        mmESCGroup = GetComponentsInChildren<Transform>();

        // Children map to places in order: the first child is the ones digit, the second the tens,
        // and each later child one power of ten higher. A child without a SpriteRenderer gives
        // null here, and the first sprite assignment to it then throws.
        mmESCOnesChange = mmESCGroup[1].GetComponent<SpriteRenderer>();
        mmESCTensChange = mmESCGroup[2].GetComponent<SpriteRenderer>();
        mmESCHundsChange = mmESCGroup[3].GetComponent<SpriteRenderer>();
        mmESCThousChange = mmESCGroup[4].GetComponent<SpriteRenderer>();
        mmESCTenThousChange = mmESCGroup[5].GetComponent<SpriteRenderer>();
        mmESCHundThousChange = mmESCGroup[6].GetComponent<SpriteRenderer>();
        mmESCMillionsChange = mmESCGroup[7].GetComponent<SpriteRenderer>();
        mmESCTenMillionsChange = mmESCGroup[8].GetComponent<SpriteRenderer>();
        mmESCHundMillionsChange = mmESCGroup[9].GetComponent<SpriteRenderer>();
        mmESCBillionsChange = mmESCGroup[10].GetComponent<SpriteRenderer>();
        mmESCTenBillionsChange = mmESCGroup[11].GetComponent<SpriteRenderer>();
        mmESCHundBillionsChange = mmESCGroup[12].GetComponent<SpriteRenderer>();
        mmESCTrillionsChange = mmESCGroup[13].GetComponent<SpriteRenderer>();
        mmESCTenTrillionsChange = mmESCGroup[14].GetComponent<SpriteRenderer>();
        // The fifteenth child is the highest place drawn, so the hierarchy needs at least sixteen
        // transforms counting this one.
        mmESCHundTrillionsChange = mmESCGroup[15].GetComponent<SpriteRenderer>();

        // Splits the count into place values from the ones upward. Each line uses the results of
        // the lines above it, so their order matters. Taking the count modulo the next power of
        // ten keeps the digits up to that place; subtracting the lower place values already found
        // leaves only the top one. For 4372: ones 2, tens 72-2=70, hundreds 372-70-2=300,
        // thousands 4372-300-70-2=4000.
        mmESCOnes = mmESCLiveCount % 10;
        mmESCTens = (mmESCLiveCount % 100) - mmESCOnes;
        mmESCHunds = (mmESCLiveCount % 1000) - mmESCTens - mmESCOnes;
        mmESCThous = (mmESCLiveCount % 10000) - mmESCHunds - mmESCTens - mmESCOnes;
        mmESCTenThous = (mmESCLiveCount % 100000) - mmESCThous - mmESCHunds - mmESCTens - mmESCOnes;
        mmESCHundThous = (mmESCLiveCount % 1000000) - mmESCTenThous - mmESCThous - mmESCHunds - mmESCTens - mmESCOnes;
        // For 12,345,678 this line gives 2,000,000: 12,345,678 mod 10,000,000 is 2,345,678, and
        // the six lower places together hold 345,678.
        mmESCMillions = (mmESCLiveCount % 10000000) - mmESCHundThous - mmESCTenThous - mmESCThous - mmESCHunds - mmESCTens - mmESCOnes;
        mmESCTenMillions = (mmESCLiveCount % 100000000) - mmESCMillions - mmESCHundThous - mmESCTenThous - mmESCThous - mmESCHunds - mmESCTens - mmESCOnes;
        mmESCHundMillions = (mmESCLiveCount % 1000000000) - mmESCTenMillions - mmESCMillions - mmESCHundThous - mmESCTenThous - mmESCThous - mmESCHunds - mmESCTens - mmESCOnes;
        // From here the moduli are past uint's range, so C# types these literals as long and the
        // whole calculation stays in 64-bit arithmetic.
        mmESCBillions = (mmESCLiveCount % 10000000000) - mmESCHundMillions - mmESCTenMillions - mmESCMillions - mmESCHundThous - mmESCTenThous - mmESCThous - mmESCHunds - mmESCTens - mmESCOnes;
        mmESCTenBillions = (mmESCLiveCount % 100000000000) - mmESCBillions - mmESCHundMillions - mmESCTenMillions - mmESCMillions - mmESCHundThous - mmESCTenThous - mmESCThous - mmESCHunds - mmESCTens - mmESCOnes;
        mmESCHundBillions = (mmESCLiveCount % 1000000000000) - mmESCTenBillions - mmESCBillions - mmESCHundMillions - mmESCTenMillions - mmESCMillions - mmESCHundThous - mmESCTenThous - mmESCThous - mmESCHunds - mmESCTens - mmESCOnes;
        mmESCTrillions = (mmESCLiveCount % 10000000000000) - mmESCHundBillions - mmESCTenBillions - mmESCBillions - mmESCHundMillions - mmESCTenMillions - mmESCMillions - mmESCHundThous - mmESCTenThous - mmESCThous - mmESCHunds - mmESCTens - mmESCOnes;
        mmESCTenTrillions = (mmESCLiveCount % 100000000000000) - mmESCTrillions - mmESCHundBillions - mmESCTenBillions - mmESCBillions - mmESCHundMillions - mmESCTenMillions - mmESCMillions - mmESCHundThous - mmESCTenThous - mmESCThous - mmESCHunds - mmESCTens - mmESCOnes;
        // Modulo 10^15 is the highest split, so digits in the quadrillions and above are dropped.
        // A count of 1,000,000,000,000,005 gives 5 in the ones and 0 everywhere else, but each
        // zero test below compares the full count, so every higher place draws a zero and not a
        // blank.
        mmESCHundTrillions = (mmESCLiveCount % 1000000000000000) - mmESCTenTrillions - mmESCTrillions - mmESCHundBillions - mmESCTenBillions - mmESCBillions - mmESCHundMillions - mmESCTenMillions - mmESCMillions - mmESCHundThous - mmESCTenThous - mmESCThous - mmESCHunds - mmESCTens - mmESCOnes;

        // The ones place has no blank case: for any count from 0 up it shows a digit, so a count
        // of 0 is drawn as a single zero. Each value from 0 to 9 matches exactly one of these
        // independent tests.
        if (mmESCOnes == 0) {
            mmESCOnesChange.sprite = mmESCZer;
        }
        if (mmESCOnes == 1) {
            mmESCOnesChange.sprite = mmESCOne;
        }
        if (mmESCOnes == 2) {
            mmESCOnesChange.sprite = mmESCTwo;
        }
        if (mmESCOnes == 3) {
            mmESCOnesChange.sprite = mmESCThr;
        }
        if (mmESCOnes == 4) {
            mmESCOnesChange.sprite = mmESCFor;
        }
        if (mmESCOnes == 5) {
            mmESCOnesChange.sprite = mmESCFiv;
        }
        if (mmESCOnes == 6) {
            mmESCOnesChange.sprite = mmESCSix;
        }
        if (mmESCOnes == 7) {
            mmESCOnesChange.sprite = mmESCSev;
        }
        if (mmESCOnes == 8) {
            mmESCOnesChange.sprite = mmESCEig;
        }
        if (mmESCOnes == 9) {
            mmESCOnesChange.sprite = mmESCNin;
        }

        // A zero tens place is blank when the whole count is below 10, because it is then a
        // leading position. It draws a zero when the count is larger, as in 105. A count of
        // exactly 10 reaches neither test, because its tens value is 10, not 0.
        if (mmESCTens == 0 && mmESCLiveCount < 10) {
            mmESCTensChange.sprite = mmESCNone;
        }
        if (mmESCTens == 0 && mmESCLiveCount > 10) {
            mmESCTensChange.sprite = mmESCZer;
        }
        // The tests here match multiples of ten, because mmESCTens holds ten times the digit; for
        // 57 it holds 50, which selects the five sprite.
        if (mmESCTens == 10) {
            mmESCTensChange.sprite = mmESCOne; ;
        }
        if (mmESCTens == 20) {
            mmESCTensChange.sprite = mmESCTwo;
        }
        if (mmESCTens == 30) {
            mmESCTensChange.sprite = mmESCThr;
        }
        if (mmESCTens == 40) {
            mmESCTensChange.sprite = mmESCFor;
        }
        if (mmESCTens == 50) {
            mmESCTensChange.sprite = mmESCFiv;
        }
        if (mmESCTens == 60) {
            mmESCTensChange.sprite = mmESCSix;
        }
        if (mmESCTens == 70) {
            mmESCTensChange.sprite = mmESCSev;
        }
        if (mmESCTens == 80) {
            mmESCTensChange.sprite = mmESCEig;
        }
        if (mmESCTens == 90) {
            mmESCTensChange.sprite = mmESCNin;
        }

        // Same rule one place up: for 42 the hundreds value is 0 and 42 < 100, so the place is
        // blank. For 1042 it is also 0, but 1042 > 100, so a zero is drawn between the 1 and the
        // 42.
        if (mmESCHunds == 0 && mmESCLiveCount < 100) {
            mmESCHundsChange.sprite = mmESCNone;
        }
        if (mmESCHunds == 0 && mmESCLiveCount > 100) {
            mmESCHundsChange.sprite = mmESCZer;
        }
        // Hundreds match as multiples of 100; for 742 the value is 700 and mmESCSev is shown.
        if (mmESCHunds == 100) {
            mmESCHundsChange.sprite = mmESCOne; ;
        }
        if (mmESCHunds == 200) {
            mmESCHundsChange.sprite = mmESCTwo;
        }
        if (mmESCHunds == 300) {
            mmESCHundsChange.sprite = mmESCThr;
        }
        if (mmESCHunds == 400) {
            mmESCHundsChange.sprite = mmESCFor;
        }
        if (mmESCHunds == 500) {
            mmESCHundsChange.sprite = mmESCFiv;
        }
        if (mmESCHunds == 600) {
            mmESCHundsChange.sprite = mmESCSix;
        }
        if (mmESCHunds == 700) {
            mmESCHundsChange.sprite = mmESCSev;
        }
        if (mmESCHunds == 800) {
            mmESCHundsChange.sprite = mmESCEig;
        }
        if (mmESCHunds == 900) {
            mmESCHundsChange.sprite = mmESCNin;
        }

        // Thousands use the same blank-or-zero choice with 1000 as the threshold: 999 leaves the
        // place blank and 20,015 draws a zero here.
        if (mmESCThous == 0 && mmESCLiveCount < 1000) {
            mmESCThousChange.sprite = mmESCNone;
        }
        if (mmESCThous == 0 && mmESCLiveCount > 1000) {
            mmESCThousChange.sprite = mmESCZer;
        }
        // Thousands values are matched as multiples of 1000; for 6,210 the value is 6000, which
        // selects mmESCSix.
        if (mmESCThous == 1000) {
            mmESCThousChange.sprite = mmESCOne; ;
        }
        if (mmESCThous == 2000) {
            mmESCThousChange.sprite = mmESCTwo;
        }
        if (mmESCThous == 3000) {
            mmESCThousChange.sprite = mmESCThr;
        }
        if (mmESCThous == 4000) {
            mmESCThousChange.sprite = mmESCFor;
        }
        if (mmESCThous == 5000) {
            mmESCThousChange.sprite = mmESCFiv;
        }
        if (mmESCThous == 6000) {
            mmESCThousChange.sprite = mmESCSix;
        }
        if (mmESCThous == 7000) {
            mmESCThousChange.sprite = mmESCSev;
        }
        if (mmESCThous == 8000) {
            mmESCThousChange.sprite = mmESCEig;
        }
        if (mmESCThous == 9000) {
            mmESCThousChange.sprite = mmESCNin;
        }

        // For exactly 10,000 the ten-thousands value is 10000, so the one sprite below is chosen.
        // An exact power of ten always has a 1 in its own place, which is why the zero tests can
        // use a strict less-than and greater-than without an equality case.
        if (mmESCTenThous == 0 && mmESCLiveCount < 10000) {
            mmESCTenThousChange.sprite = mmESCNone;
        }
        if (mmESCTenThous == 0 && mmESCLiveCount > 10000) {
            mmESCTenThousChange.sprite = mmESCZer;
        }
        if (mmESCTenThous == 10000) {
            mmESCTenThousChange.sprite = mmESCOne; ;
        }
        if (mmESCTenThous == 20000) {
            mmESCTenThousChange.sprite = mmESCTwo;
        }
        if (mmESCTenThous == 30000) {
            mmESCTenThousChange.sprite = mmESCThr;
        }
        if (mmESCTenThous == 40000) {
            mmESCTenThousChange.sprite = mmESCFor;
        }
        if (mmESCTenThous == 50000) {
            mmESCTenThousChange.sprite = mmESCFiv;
        }
        if (mmESCTenThous == 60000) {
            mmESCTenThousChange.sprite = mmESCSix;
        }
        if (mmESCTenThous == 70000) {
            mmESCTenThousChange.sprite = mmESCSev;
        }
        if (mmESCTenThous == 80000) {
            mmESCTenThousChange.sprite = mmESCEig;
        }
        if (mmESCTenThous == 90000) {
            mmESCTenThousChange.sprite = mmESCNin;
        }

        // Hundred-thousands: 99,999 leaves this place blank. 1,050,000 has a 0 digit here but a
        // larger count, so a zero is drawn.
        if (mmESCHundThous == 0 && mmESCLiveCount < 100000) {
            mmESCHundThousChange.sprite = mmESCNone;
        }
        if (mmESCHundThous == 0 && mmESCLiveCount > 100000) {
            mmESCHundThousChange.sprite = mmESCZer;
        }
        if (mmESCHundThous == 100000) {
            mmESCHundThousChange.sprite = mmESCOne;
        }
        if (mmESCHundThous == 200000) {
            mmESCHundThousChange.sprite = mmESCTwo;
        }
        if (mmESCHundThous == 300000) {
            mmESCHundThousChange.sprite = mmESCThr;
        }
        if (mmESCHundThous == 400000) {
            mmESCHundThousChange.sprite = mmESCFor;
        }
        if (mmESCHundThous == 500000) {
            mmESCHundThousChange.sprite = mmESCFiv;
        }
        if (mmESCHundThous == 600000) {
            mmESCHundThousChange.sprite = mmESCSix;
        }
        if (mmESCHundThous == 700000) {
            mmESCHundThousChange.sprite = mmESCSev;
        }
        if (mmESCHundThous == 800000) {
            mmESCHundThousChange.sprite = mmESCEig;
        }
        if (mmESCHundThous == 900000) {
            mmESCHundThousChange.sprite = mmESCNin;
        }

        // Millions: the blank threshold is 1,000,000 and the matches go up in steps of 1,000,000;
        // 7,400,000 has the value 7,000,000 here and shows seven.
        if (mmESCMillions == 0 && mmESCLiveCount < 1000000) {
            mmESCMillionsChange.sprite = mmESCNone;
        }
        if (mmESCMillions == 0 && mmESCLiveCount > 1000000) {
            mmESCMillionsChange.sprite = mmESCZer;
        }
        if (mmESCMillions == 1000000) {
            mmESCMillionsChange.sprite = mmESCOne; ;
        }
        if (mmESCMillions == 2000000) {
            mmESCMillionsChange.sprite = mmESCTwo;
        }
        if (mmESCMillions == 3000000) {
            mmESCMillionsChange.sprite = mmESCThr;
        }
        if (mmESCMillions == 4000000) {
            mmESCMillionsChange.sprite = mmESCFor;
        }
        if (mmESCMillions == 5000000) {
            mmESCMillionsChange.sprite = mmESCFiv;
        }
        if (mmESCMillions == 6000000) {
            mmESCMillionsChange.sprite = mmESCSix;
        }
        if (mmESCMillions == 7000000) {
            mmESCMillionsChange.sprite = mmESCSev;
        }
        if (mmESCMillions == 8000000) {
            mmESCMillionsChange.sprite = mmESCEig;
        }
        if (mmESCMillions == 9000000) {
            mmESCMillionsChange.sprite = mmESCNin;
        }

        // Ten-millions: below 10,000,000 this place is blank; 205,000,000 has a 0 digit here and
        // draws a zero.
        if (mmESCTenMillions == 0 && mmESCLiveCount < 10000000) {
            mmESCTenMillionsChange.sprite = mmESCNone;
        }
        if (mmESCTenMillions == 0 && mmESCLiveCount > 10000000) {
            mmESCTenMillionsChange.sprite = mmESCZer;
        }
        if (mmESCTenMillions == 10000000) {
            mmESCTenMillionsChange.sprite = mmESCOne; ;
        }
        if (mmESCTenMillions == 20000000) {
            mmESCTenMillionsChange.sprite = mmESCTwo;
        }
        if (mmESCTenMillions == 30000000) {
            mmESCTenMillionsChange.sprite = mmESCThr;
        }
        if (mmESCTenMillions == 40000000) {
            mmESCTenMillionsChange.sprite = mmESCFor;
        }
        if (mmESCTenMillions == 50000000) {
            mmESCTenMillionsChange.sprite = mmESCFiv;
        }
        if (mmESCTenMillions == 60000000) {
            mmESCTenMillionsChange.sprite = mmESCSix;
        }
        if (mmESCTenMillions == 70000000) {
            mmESCTenMillionsChange.sprite = mmESCSev;
        }
        if (mmESCTenMillions == 80000000) {
            mmESCTenMillionsChange.sprite = mmESCEig;
        }
        if (mmESCTenMillions == 90000000) {
            mmESCTenMillionsChange.sprite = mmESCNin;
        }

        // Hundred-millions follow the same pattern, with 100,000,000 as both the blank threshold
        // and the step between matches.
        if (mmESCHundMillions == 0 && mmESCLiveCount < 100000000) {
            mmESCHundMillionsChange.sprite = mmESCNone;
        }
        if (mmESCHundMillions == 0 && mmESCLiveCount > 100000000) {
            mmESCHundMillionsChange.sprite = mmESCZer;
        }
        if (mmESCHundMillions == 100000000) {
            mmESCHundMillionsChange.sprite = mmESCOne;
        }
        if (mmESCHundMillions == 200000000) {
            mmESCHundMillionsChange.sprite = mmESCTwo;
        }
        if (mmESCHundMillions == 300000000) {
            mmESCHundMillionsChange.sprite = mmESCThr;
        }
        if (mmESCHundMillions == 400000000) {
            mmESCHundMillionsChange.sprite = mmESCFor;
        }
        if (mmESCHundMillions == 500000000) {
            mmESCHundMillionsChange.sprite = mmESCFiv;
        }
        if (mmESCHundMillions == 600000000) {
            mmESCHundMillionsChange.sprite = mmESCSix;
        }
        if (mmESCHundMillions == 700000000) {
            mmESCHundMillionsChange.sprite = mmESCSev;
        }
        if (mmESCHundMillions == 800000000) {
            mmESCHundMillionsChange.sprite = mmESCEig;
        }
        if (mmESCHundMillions == 900000000) {
            mmESCHundMillionsChange.sprite = mmESCNin;
        }

        // The multiples in this place pass int.MaxValue. C# types the literals from 3000000000
        // upward as uint or long and compares them as long, so the tests still match the exact
        // place value.
        if (mmESCBillions == 0 && mmESCLiveCount < 1000000000) {
            mmESCBillionsChange.sprite = mmESCNone;
        }
        if (mmESCBillions == 0 && mmESCLiveCount > 1000000000) {
            mmESCBillionsChange.sprite = mmESCZer;
        }
        if (mmESCBillions == 1000000000) {
            mmESCBillionsChange.sprite = mmESCOne; ;
        }
        if (mmESCBillions == 2000000000) {
            mmESCBillionsChange.sprite = mmESCTwo;
        }
        if (mmESCBillions == 3000000000) {
            mmESCBillionsChange.sprite = mmESCThr;
        }
        if (mmESCBillions == 4000000000) {
            mmESCBillionsChange.sprite = mmESCFor;
        }
        if (mmESCBillions == 5000000000) {
            mmESCBillionsChange.sprite = mmESCFiv;
        }
        if (mmESCBillions == 6000000000) {
            mmESCBillionsChange.sprite = mmESCSix;
        }
        if (mmESCBillions == 7000000000) {
            mmESCBillionsChange.sprite = mmESCSev;
        }
        if (mmESCBillions == 8000000000) {
            mmESCBillionsChange.sprite = mmESCEig;
        }
        if (mmESCBillions == 9000000000) {
            mmESCBillionsChange.sprite = mmESCNin;
        }

        // Ten-billions: every literal in this block is a long. 9,999,999,999 leaves the place
        // blank and 10,000,000,000 shows a one.
        if (mmESCTenBillions == 0 && mmESCLiveCount < 10000000000) {
            mmESCTenBillionsChange.sprite = mmESCNone;
        }
        if (mmESCTenBillions == 0 && mmESCLiveCount > 10000000000) {
            mmESCTenBillionsChange.sprite = mmESCZer;
        }
        if (mmESCTenBillions == 10000000000) {
            mmESCTenBillionsChange.sprite = mmESCOne; ;
        }
        if (mmESCTenBillions == 20000000000) {
            mmESCTenBillionsChange.sprite = mmESCTwo;
        }
        if (mmESCTenBillions == 30000000000) {
            mmESCTenBillionsChange.sprite = mmESCThr;
        }
        if (mmESCTenBillions == 40000000000) {
            mmESCTenBillionsChange.sprite = mmESCFor;
        }
        if (mmESCTenBillions == 50000000000) {
            mmESCTenBillionsChange.sprite = mmESCFiv;
        }
        if (mmESCTenBillions == 60000000000) {
            mmESCTenBillionsChange.sprite = mmESCSix;
        }
        if (mmESCTenBillions == 70000000000) {
            mmESCTenBillionsChange.sprite = mmESCSev;
        }
        if (mmESCTenBillions == 80000000000) {
            mmESCTenBillionsChange.sprite = mmESCEig;
        }
        if (mmESCTenBillions == 90000000000) {
            mmESCTenBillionsChange.sprite = mmESCNin;
        }

        // Hundred-billions: blank below 100,000,000,000. For 1,000,000,000,000 the value here is 0
        // with a larger count, so a zero is drawn.
        if (mmESCHundBillions == 0 && mmESCLiveCount < 100000000000) {
            mmESCHundBillionsChange.sprite = mmESCNone;
        }
        if (mmESCHundBillions == 0 && mmESCLiveCount > 100000000000) {
            mmESCHundBillionsChange.sprite = mmESCZer;
        }
        if (mmESCHundBillions == 100000000000) {
            mmESCHundBillionsChange.sprite = mmESCOne;
        }
        if (mmESCHundBillions == 200000000000) {
            mmESCHundBillionsChange.sprite = mmESCTwo;
        }
        if (mmESCHundBillions == 300000000000) {
            mmESCHundBillionsChange.sprite = mmESCThr;
        }
        if (mmESCHundBillions == 400000000000) {
            mmESCHundBillionsChange.sprite = mmESCFor;
        }
        if (mmESCHundBillions == 500000000000) {
            mmESCHundBillionsChange.sprite = mmESCFiv;
        }
        if (mmESCHundBillions == 600000000000) {
            mmESCHundBillionsChange.sprite = mmESCSix;
        }
        if (mmESCHundBillions == 700000000000) {
            mmESCHundBillionsChange.sprite = mmESCSev;
        }
        if (mmESCHundBillions == 800000000000) {
            mmESCHundBillionsChange.sprite = mmESCEig;
        }
        if (mmESCHundBillions == 900000000000) {
            mmESCHundBillionsChange.sprite = mmESCNin;
        }

        // Trillions follow the same rule with 1,000,000,000,000 as the threshold and the step.
        if (mmESCTrillions == 0 && mmESCLiveCount < 1000000000000) {
            mmESCTrillionsChange.sprite = mmESCNone;
        }
        if (mmESCTrillions == 0 && mmESCLiveCount > 1000000000000) {
            mmESCTrillionsChange.sprite = mmESCZer;
        }
        if (mmESCTrillions == 1000000000000) {
            mmESCTrillionsChange.sprite = mmESCOne; ;
        }
        if (mmESCTrillions == 2000000000000) {
            mmESCTrillionsChange.sprite = mmESCTwo;
        }
        if (mmESCTrillions == 3000000000000) {
            mmESCTrillionsChange.sprite = mmESCThr;
        }
        if (mmESCTrillions == 4000000000000) {
            mmESCTrillionsChange.sprite = mmESCFor;
        }
        if (mmESCTrillions == 5000000000000) {
            mmESCTrillionsChange.sprite = mmESCFiv;
        }
        if (mmESCTrillions == 6000000000000) {
            mmESCTrillionsChange.sprite = mmESCSix;
        }
        if (mmESCTrillions == 7000000000000) {
            mmESCTrillionsChange.sprite = mmESCSev;
        }
        if (mmESCTrillions == 8000000000000) {
            mmESCTrillionsChange.sprite = mmESCEig;
        }
        if (mmESCTrillions == 9000000000000) {
            mmESCTrillionsChange.sprite = mmESCNin;
        }

        // Ten-trillions: the value is 0 and blank for any count below 10,000,000,000,000, and the
        // matches go up in steps of that size.
        if (mmESCTenTrillions == 0 && mmESCLiveCount < 10000000000000) {
            mmESCTenTrillionsChange.sprite = mmESCNone;
        }
        if (mmESCTenTrillions == 0 && mmESCLiveCount > 10000000000000) {
            mmESCTenTrillionsChange.sprite = mmESCZer;
        }
        if (mmESCTenTrillions == 10000000000000) {
            mmESCTenTrillionsChange.sprite = mmESCOne; ;
        }
        if (mmESCTenTrillions == 20000000000000) {
            mmESCTenTrillionsChange.sprite = mmESCTwo;
        }
        if (mmESCTenTrillions == 30000000000000) {
            mmESCTenTrillionsChange.sprite = mmESCThr;
        }
        if (mmESCTenTrillions == 40000000000000) {
            mmESCTenTrillionsChange.sprite = mmESCFor;
        }
        if (mmESCTenTrillions == 50000000000000) {
            mmESCTenTrillionsChange.sprite = mmESCFiv;
        }
        if (mmESCTenTrillions == 60000000000000) {
            mmESCTenTrillionsChange.sprite = mmESCSix;
        }
        if (mmESCTenTrillions == 70000000000000) {
            mmESCTenTrillionsChange.sprite = mmESCSev;
        }
        if (mmESCTenTrillions == 80000000000000) {
            mmESCTenTrillionsChange.sprite = mmESCEig;
        }
        if (mmESCTenTrillions == 90000000000000) {
            mmESCTenTrillionsChange.sprite = mmESCNin;
        }

        // This is the highest place drawn. Its blank threshold is 10^14, so a count of 10^14 or
        // more that has a zero digit here shows a zero.
        if (mmESCHundTrillions == 0 && mmESCLiveCount < 100000000000000) {
            mmESCHundTrillionsChange.sprite = mmESCNone;
        }
        if (mmESCHundTrillions == 0 && mmESCLiveCount > 100000000000000) {
            mmESCHundTrillionsChange.sprite = mmESCZer;
        }
        if (mmESCHundTrillions == 100000000000000) {
            mmESCHundTrillionsChange.sprite = mmESCOne;
        }
        if (mmESCHundTrillions == 200000000000000) {
            mmESCHundTrillionsChange.sprite = mmESCTwo;
        }
        if (mmESCHundTrillions == 300000000000000) {
            mmESCHundTrillionsChange.sprite = mmESCThr;
        }
        if (mmESCHundTrillions == 400000000000000) {
            mmESCHundTrillionsChange.sprite = mmESCFor;
        }
        if (mmESCHundTrillions == 500000000000000) {
            mmESCHundTrillionsChange.sprite = mmESCFiv;
        }
        if (mmESCHundTrillions == 600000000000000) {
            mmESCHundTrillionsChange.sprite = mmESCSix;
        }
        if (mmESCHundTrillions == 700000000000000) {
            mmESCHundTrillionsChange.sprite = mmESCSev;
        }
        if (mmESCHundTrillions == 800000000000000) {
            mmESCHundTrillionsChange.sprite = mmESCEig;
        }
        if (mmESCHundTrillions == 900000000000000) {
            mmESCHundTrillionsChange.sprite = mmESCNin;
        }
    }

    // Update is called once per frame
    void Update () {
        // Screen size is read again each frame, so the row follows window resizes and orientation
        // changes as they happen.
        windowW = Screen.width;
        windowH = Screen.height;
        posZ = transform.position.z;
        // The horizontal position is a linear function of the aspect ratio. At 1920x1080 the ratio
        // 1.7778 gives 1.7778/0.79 - 0.325 ≈ 1.925; at 1280x1024 the ratio 1.25 gives ≈ 1.257.
        // Both sizes are floats, so this is float division.
        posX = (((windowW / windowH) / 0.79f) - 0.325f);
        // Only x is replaced: y comes from the value saved in Start and z from the transform as it
        // stands this frame.
        transform.position = new Vector3(posX, posY, posZ);

        // The same split as in Start, done every frame so a change to the shared count is drawn
        // within one frame. For 9,081: ones 1, tens 81-1=80, hundreds 81-80-1=0, thousands
        // 9081-0-80-1=9000.
        mmESCOnes = mmESCLiveCount % 10;
        mmESCTens = (mmESCLiveCount % 100) - mmESCOnes;
        mmESCHunds = (mmESCLiveCount % 1000) - mmESCTens - mmESCOnes;
        mmESCThous = (mmESCLiveCount % 10000) - mmESCHunds - mmESCTens - mmESCOnes;
        mmESCTenThous = (mmESCLiveCount % 100000) - mmESCThous - mmESCHunds - mmESCTens - mmESCOnes;
        mmESCHundThous = (mmESCLiveCount % 1000000) - mmESCTenThous - mmESCThous - mmESCHunds - mmESCTens - mmESCOnes;
        mmESCMillions = (mmESCLiveCount % 10000000) - mmESCHundThous - mmESCTenThous - mmESCThous - mmESCHunds - mmESCTens - mmESCOnes;
        mmESCTenMillions = (mmESCLiveCount % 100000000) - mmESCMillions - mmESCHundThous - mmESCTenThous - mmESCThous - mmESCHunds - mmESCTens - mmESCOnes;
        mmESCHundMillions = (mmESCLiveCount % 1000000000) - mmESCTenMillions - mmESCMillions - mmESCHundThous - mmESCTenThous - mmESCThous - mmESCHunds - mmESCTens - mmESCOnes;
        mmESCBillions = (mmESCLiveCount % 10000000000) - mmESCHundMillions - mmESCTenMillions - mmESCMillions - mmESCHundThous - mmESCTenThous - mmESCThous - mmESCHunds - mmESCTens - mmESCOnes;
        // For 345,000,000,000 this line gives 40,000,000,000: the count mod 100,000,000,000 is
        // 45,000,000,000, and the billions place already holds 5,000,000,000.
        mmESCTenBillions = (mmESCLiveCount % 100000000000) - mmESCBillions - mmESCHundMillions - mmESCTenMillions - mmESCMillions - mmESCHundThous - mmESCTenThous - mmESCThous - mmESCHunds - mmESCTens - mmESCOnes;
        mmESCHundBillions = (mmESCLiveCount % 1000000000000) - mmESCTenBillions - mmESCBillions - mmESCHundMillions - mmESCTenMillions - mmESCMillions - mmESCHundThous - mmESCTenThous - mmESCThous - mmESCHunds - mmESCTens - mmESCOnes;
        mmESCTrillions = (mmESCLiveCount % 10000000000000) - mmESCHundBillions - mmESCTenBillions - mmESCBillions - mmESCHundMillions - mmESCTenMillions - mmESCMillions - mmESCHundThous - mmESCTenThous - mmESCThous - mmESCHunds - mmESCTens - mmESCOnes;
        mmESCTenTrillions = (mmESCLiveCount % 100000000000000) - mmESCTrillions - mmESCHundBillions - mmESCTenBillions - mmESCBillions - mmESCHundMillions - mmESCTenMillions - mmESCMillions - mmESCHundThous - mmESCTenThous - mmESCThous - mmESCHunds - mmESCTens - mmESCOnes;
        mmESCHundTrillions = (mmESCLiveCount % 1000000000000000) - mmESCTenTrillions - mmESCTrillions - mmESCHundBillions - mmESCTenBillions - mmESCBillions - mmESCHundMillions - mmESCTenMillions - mmESCMillions - mmESCHundThous - mmESCTenThous - mmESCThous - mmESCHunds - mmESCTens - mmESCOnes;

        // The ones sprite is picked again from the current digit each frame. The tests are
        // separate ifs, but at most one can match because the digit has only one value.
        if (mmESCOnes == 0) {
            mmESCOnesChange.sprite = mmESCZer;
        }
        if (mmESCOnes == 1) {
            mmESCOnesChange.sprite = mmESCOne;
        }
        if (mmESCOnes == 2) {
            mmESCOnesChange.sprite = mmESCTwo;
        }
        if (mmESCOnes == 3) {
            mmESCOnesChange.sprite = mmESCThr;
        }
        if (mmESCOnes == 4) {
            mmESCOnesChange.sprite = mmESCFor;
        }
        if (mmESCOnes == 5) {
            mmESCOnesChange.sprite = mmESCFiv;
        }
        if (mmESCOnes == 6) {
            mmESCOnesChange.sprite = mmESCSix;
        }
        if (mmESCOnes == 7) {
            mmESCOnesChange.sprite = mmESCSev;
        }
        if (mmESCOnes == 8) {
            mmESCOnesChange.sprite = mmESCEig;
        }
        if (mmESCOnes == 9) {
            mmESCOnesChange.sprite = mmESCNin;
        }

        // For 7 the tens value is 0 and 7 < 10, so the place goes blank. Once the count reaches
        // 100, a zero tens value draws a zero here instead.
        if (mmESCTens == 0 && mmESCLiveCount < 10) {
            mmESCTensChange.sprite = mmESCNone;
        }
        if (mmESCTens == 0 && mmESCLiveCount > 10) {
            mmESCTensChange.sprite = mmESCZer;
        }
        // Matches on multiples of 10: a count of exactly 10 draws one here and 99 draws nine.
        if (mmESCTens == 10) {
            mmESCTensChange.sprite = mmESCOne; ;
        }
        if (mmESCTens == 20) {
            mmESCTensChange.sprite = mmESCTwo;
        }
        if (mmESCTens == 30) {
            mmESCTensChange.sprite = mmESCThr;
        }
        if (mmESCTens == 40) {
            mmESCTensChange.sprite = mmESCFor;
        }
        if (mmESCTens == 50) {
            mmESCTensChange.sprite = mmESCFiv;
        }
        if (mmESCTens == 60) {
            mmESCTensChange.sprite = mmESCSix;
        }
        if (mmESCTens == 70) {
            mmESCTensChange.sprite = mmESCSev;
        }
        if (mmESCTens == 80) {
            mmESCTensChange.sprite = mmESCEig;
        }
        if (mmESCTens == 90) {
            mmESCTensChange.sprite = mmESCNin;
        }

        // When the count goes from 99 to 100, this place changes from blank to one and the tens
        // place changes from nine to zero in the same frame.
        if (mmESCHunds == 0 && mmESCLiveCount < 100) {
            mmESCHundsChange.sprite = mmESCNone;
        }
        if (mmESCHunds == 0 && mmESCLiveCount > 100) {
            mmESCHundsChange.sprite = mmESCZer;
        }
        // For 512 the value here is 500, which selects mmESCFiv; the ones and tens places are set
        // by their own blocks above.
        if (mmESCHunds == 100) {
            mmESCHundsChange.sprite = mmESCOne; ;
        }
        if (mmESCHunds == 200) {
            mmESCHundsChange.sprite = mmESCTwo;
        }
        if (mmESCHunds == 300) {
            mmESCHundsChange.sprite = mmESCThr;
        }
        if (mmESCHunds == 400) {
            mmESCHundsChange.sprite = mmESCFor;
        }
        if (mmESCHunds == 500) {
            mmESCHundsChange.sprite = mmESCFiv;
        }
        if (mmESCHunds == 600) {
            mmESCHundsChange.sprite = mmESCSix;
        }
        if (mmESCHunds == 700) {
            mmESCHundsChange.sprite = mmESCSev;
        }
        if (mmESCHunds == 800) {
            mmESCHundsChange.sprite = mmESCEig;
        }
        if (mmESCHunds == 900) {
            mmESCHundsChange.sprite = mmESCNin;
        }

        // Thousands are blank below 1000. At 3005 the hundreds and tens values are 0 with a larger
        // count, so they draw zeros and the row reads 3005.
        if (mmESCThous == 0 && mmESCLiveCount < 1000) {
            mmESCThousChange.sprite = mmESCNone;
        }
        if (mmESCThous == 0 && mmESCLiveCount > 1000) {
            mmESCThousChange.sprite = mmESCZer;
        }
        if (mmESCThous == 1000) {
            mmESCThousChange.sprite = mmESCOne; ;
        }
        if (mmESCThous == 2000) {
            mmESCThousChange.sprite = mmESCTwo;
        }
        if (mmESCThous == 3000) {
            mmESCThousChange.sprite = mmESCThr;
        }
        if (mmESCThous == 4000) {
            mmESCThousChange.sprite = mmESCFor;
        }
        if (mmESCThous == 5000) {
            mmESCThousChange.sprite = mmESCFiv;
        }
        if (mmESCThous == 6000) {
            mmESCThousChange.sprite = mmESCSix;
        }
        if (mmESCThous == 7000) {
            mmESCThousChange.sprite = mmESCSev;
        }
        if (mmESCThous == 8000) {
            mmESCThousChange.sprite = mmESCEig;
        }
        if (mmESCThous == 9000) {
            mmESCThousChange.sprite = mmESCNin;
        }

        // Ten-thousands: from 10,001 upward a zero digit here draws a zero; below 10,000 the place
        // stays blank.
        if (mmESCTenThous == 0 && mmESCLiveCount < 10000) {
            mmESCTenThousChange.sprite = mmESCNone;
        }
        if (mmESCTenThous == 0 && mmESCLiveCount > 10000) {
            mmESCTenThousChange.sprite = mmESCZer;
        }
        if (mmESCTenThous == 10000) {
            mmESCTenThousChange.sprite = mmESCOne; ;
        }
        if (mmESCTenThous == 20000) {
            mmESCTenThousChange.sprite = mmESCTwo;
        }
        if (mmESCTenThous == 30000) {
            mmESCTenThousChange.sprite = mmESCThr;
        }
        if (mmESCTenThous == 40000) {
            mmESCTenThousChange.sprite = mmESCFor;
        }
        if (mmESCTenThous == 50000) {
            mmESCTenThousChange.sprite = mmESCFiv;
        }
        if (mmESCTenThous == 60000) {
            mmESCTenThousChange.sprite = mmESCSix;
        }
        if (mmESCTenThous == 70000) {
            mmESCTenThousChange.sprite = mmESCSev;
        }
        if (mmESCTenThous == 80000) {
            mmESCTenThousChange.sprite = mmESCEig;
        }
        if (mmESCTenThous == 90000) {
            mmESCTenThousChange.sprite = mmESCNin;
        }

        // Hundred-thousands: the blank threshold is 100,000. For 100,000 itself the value is
        // 100000, so the one sprite below is chosen.
        if (mmESCHundThous == 0 && mmESCLiveCount < 100000) {
            mmESCHundThousChange.sprite = mmESCNone;
        }
        if (mmESCHundThous == 0 && mmESCLiveCount > 100000) {
            mmESCHundThousChange.sprite = mmESCZer;
        }
        if (mmESCHundThous == 100000) {
            mmESCHundThousChange.sprite = mmESCOne;
        }
        if (mmESCHundThous == 200000) {
            mmESCHundThousChange.sprite = mmESCTwo;
        }
        if (mmESCHundThous == 300000) {
            mmESCHundThousChange.sprite = mmESCThr;
        }
        if (mmESCHundThous == 400000) {
            mmESCHundThousChange.sprite = mmESCFor;
        }
        if (mmESCHundThous == 500000) {
            mmESCHundThousChange.sprite = mmESCFiv;
        }
        if (mmESCHundThous == 600000) {
            mmESCHundThousChange.sprite = mmESCSix;
        }
        if (mmESCHundThous == 700000) {
            mmESCHundThousChange.sprite = mmESCSev;
        }
        if (mmESCHundThous == 800000) {
            mmESCHundThousChange.sprite = mmESCEig;
        }
        if (mmESCHundThous == 900000) {
            mmESCHundThousChange.sprite = mmESCNin;
        }

        // Millions: a count that drops below 1,000,000 blanks this place again on the next frame,
        // because the tests run every frame against the current count.
        if (mmESCMillions == 0 && mmESCLiveCount < 1000000) {
            mmESCMillionsChange.sprite = mmESCNone;
        }
        if (mmESCMillions == 0 && mmESCLiveCount > 1000000) {
            mmESCMillionsChange.sprite = mmESCZer;
        }
        if (mmESCMillions == 1000000) {
            mmESCMillionsChange.sprite = mmESCOne; ;
        }
        if (mmESCMillions == 2000000) {
            mmESCMillionsChange.sprite = mmESCTwo;
        }
        if (mmESCMillions == 3000000) {
            mmESCMillionsChange.sprite = mmESCThr;
        }
        if (mmESCMillions == 4000000) {
            mmESCMillionsChange.sprite = mmESCFor;
        }
        if (mmESCMillions == 5000000) {
            mmESCMillionsChange.sprite = mmESCFiv;
        }
        if (mmESCMillions == 6000000) {
            mmESCMillionsChange.sprite = mmESCSix;
        }
        if (mmESCMillions == 7000000) {
            mmESCMillionsChange.sprite = mmESCSev;
        }
        if (mmESCMillions == 8000000) {
            mmESCMillionsChange.sprite = mmESCEig;
        }
        if (mmESCMillions == 9000000) {
            mmESCMillionsChange.sprite = mmESCNin;
        }

        // Ten-millions use 10,000,000 as both the blank threshold and the step between matched
        // values.
        if (mmESCTenMillions == 0 && mmESCLiveCount < 10000000) {
            mmESCTenMillionsChange.sprite = mmESCNone;
        }
        if (mmESCTenMillions == 0 && mmESCLiveCount > 10000000) {
            mmESCTenMillionsChange.sprite = mmESCZer;
        }
        if (mmESCTenMillions == 10000000) {
            mmESCTenMillionsChange.sprite = mmESCOne; ;
        }
        if (mmESCTenMillions == 20000000) {
            mmESCTenMillionsChange.sprite = mmESCTwo;
        }
        if (mmESCTenMillions == 30000000) {
            mmESCTenMillionsChange.sprite = mmESCThr;
        }
        if (mmESCTenMillions == 40000000) {
            mmESCTenMillionsChange.sprite = mmESCFor;
        }
        if (mmESCTenMillions == 50000000) {
            mmESCTenMillionsChange.sprite = mmESCFiv;
        }
        if (mmESCTenMillions == 60000000) {
            mmESCTenMillionsChange.sprite = mmESCSix;
        }
        if (mmESCTenMillions == 70000000) {
            mmESCTenMillionsChange.sprite = mmESCSev;
        }
        if (mmESCTenMillions == 80000000) {
            mmESCTenMillionsChange.sprite = mmESCEig;
        }
        if (mmESCTenMillions == 90000000) {
            mmESCTenMillionsChange.sprite = mmESCNin;
        }

        // Hundred-millions: 800,000,000 gives the value 800000000 here and shows eight.
        if (mmESCHundMillions == 0 && mmESCLiveCount < 100000000) {
            mmESCHundMillionsChange.sprite = mmESCNone;
        }
        if (mmESCHundMillions == 0 && mmESCLiveCount > 100000000) {
            mmESCHundMillionsChange.sprite = mmESCZer;
        }
        if (mmESCHundMillions == 100000000) {
            mmESCHundMillionsChange.sprite = mmESCOne;
        }
        if (mmESCHundMillions == 200000000) {
            mmESCHundMillionsChange.sprite = mmESCTwo;
        }
        if (mmESCHundMillions == 300000000) {
            mmESCHundMillionsChange.sprite = mmESCThr;
        }
        if (mmESCHundMillions == 400000000) {
            mmESCHundMillionsChange.sprite = mmESCFor;
        }
        if (mmESCHundMillions == 500000000) {
            mmESCHundMillionsChange.sprite = mmESCFiv;
        }
        if (mmESCHundMillions == 600000000) {
            mmESCHundMillionsChange.sprite = mmESCSix;
        }
        if (mmESCHundMillions == 700000000) {
            mmESCHundMillionsChange.sprite = mmESCSev;
        }
        if (mmESCHundMillions == 800000000) {
            mmESCHundMillionsChange.sprite = mmESCEig;
        }
        if (mmESCHundMillions == 900000000) {
            mmESCHundMillionsChange.sprite = mmESCNin;
        }

        // Billions: the larger multiples below are uint or long literals, compared as long against
        // the 64-bit place value.
        if (mmESCBillions == 0 && mmESCLiveCount < 1000000000) {
            mmESCBillionsChange.sprite = mmESCNone;
        }
        if (mmESCBillions == 0 && mmESCLiveCount > 1000000000) {
            mmESCBillionsChange.sprite = mmESCZer;
        }
        if (mmESCBillions == 1000000000) {
            mmESCBillionsChange.sprite = mmESCOne; ;
        }
        if (mmESCBillions == 2000000000) {
            mmESCBillionsChange.sprite = mmESCTwo;
        }
        if (mmESCBillions == 3000000000) {
            mmESCBillionsChange.sprite = mmESCThr;
        }
        if (mmESCBillions == 4000000000) {
            mmESCBillionsChange.sprite = mmESCFor;
        }
        if (mmESCBillions == 5000000000) {
            mmESCBillionsChange.sprite = mmESCFiv;
        }
        if (mmESCBillions == 6000000000) {
            mmESCBillionsChange.sprite = mmESCSix;
        }
        if (mmESCBillions == 7000000000) {
            mmESCBillionsChange.sprite = mmESCSev;
        }
        if (mmESCBillions == 8000000000) {
            mmESCBillionsChange.sprite = mmESCEig;
        }
        if (mmESCBillions == 9000000000) {
            mmESCBillionsChange.sprite = mmESCNin;
        }

        // Ten-billions: blank below 10,000,000,000; 20,000,000,001 draws two here and zeros in
        // every place between this one and the ones.
        if (mmESCTenBillions == 0 && mmESCLiveCount < 10000000000) {
            mmESCTenBillionsChange.sprite = mmESCNone;
        }
        if (mmESCTenBillions == 0 && mmESCLiveCount > 10000000000) {
            mmESCTenBillionsChange.sprite = mmESCZer;
        }
        if (mmESCTenBillions == 10000000000) {
            mmESCTenBillionsChange.sprite = mmESCOne; ;
        }
        if (mmESCTenBillions == 20000000000) {
            mmESCTenBillionsChange.sprite = mmESCTwo;
        }
        if (mmESCTenBillions == 30000000000) {
            mmESCTenBillionsChange.sprite = mmESCThr;
        }
        if (mmESCTenBillions == 40000000000) {
            mmESCTenBillionsChange.sprite = mmESCFor;
        }
        if (mmESCTenBillions == 50000000000) {
            mmESCTenBillionsChange.sprite = mmESCFiv;
        }
        if (mmESCTenBillions == 60000000000) {
            mmESCTenBillionsChange.sprite = mmESCSix;
        }
        if (mmESCTenBillions == 70000000000) {
            mmESCTenBillionsChange.sprite = mmESCSev;
        }
        if (mmESCTenBillions == 80000000000) {
            mmESCTenBillionsChange.sprite = mmESCEig;
        }
        if (mmESCTenBillions == 90000000000) {
            mmESCTenBillionsChange.sprite = mmESCNin;
        }

        // Hundred-billions follow the same blank-or-zero rule with 100,000,000,000 as the
        // threshold.
        if (mmESCHundBillions == 0 && mmESCLiveCount < 100000000000) {
            mmESCHundBillionsChange.sprite = mmESCNone;
        }
        if (mmESCHundBillions == 0 && mmESCLiveCount > 100000000000) {
            mmESCHundBillionsChange.sprite = mmESCZer;
        }
        if (mmESCHundBillions == 100000000000) {
            mmESCHundBillionsChange.sprite = mmESCOne;
        }
        if (mmESCHundBillions == 200000000000) {
            mmESCHundBillionsChange.sprite = mmESCTwo;
        }
        if (mmESCHundBillions == 300000000000) {
            mmESCHundBillionsChange.sprite = mmESCThr;
        }
        if (mmESCHundBillions == 400000000000) {
            mmESCHundBillionsChange.sprite = mmESCFor;
        }
        if (mmESCHundBillions == 500000000000) {
            mmESCHundBillionsChange.sprite = mmESCFiv;
        }
        if (mmESCHundBillions == 600000000000) {
            mmESCHundBillionsChange.sprite = mmESCSix;
        }
        if (mmESCHundBillions == 700000000000) {
            mmESCHundBillionsChange.sprite = mmESCSev;
        }
        if (mmESCHundBillions == 800000000000) {
            mmESCHundBillionsChange.sprite = mmESCEig;
        }
        if (mmESCHundBillions == 900000000000) {
            mmESCHundBillionsChange.sprite = mmESCNin;
        }

        // Trillions: 4,000,000,000,000 gives the value 4000000000000 here and selects mmESCFor.
        if (mmESCTrillions == 0 && mmESCLiveCount < 1000000000000) {
            mmESCTrillionsChange.sprite = mmESCNone;
        }
        if (mmESCTrillions == 0 && mmESCLiveCount > 1000000000000) {
            mmESCTrillionsChange.sprite = mmESCZer;
        }
        if (mmESCTrillions == 1000000000000) {
            mmESCTrillionsChange.sprite = mmESCOne; ;
        }
        if (mmESCTrillions == 2000000000000) {
            mmESCTrillionsChange.sprite = mmESCTwo;
        }
        if (mmESCTrillions == 3000000000000) {
            mmESCTrillionsChange.sprite = mmESCThr;
        }
        if (mmESCTrillions == 4000000000000) {
            mmESCTrillionsChange.sprite = mmESCFor;
        }
        if (mmESCTrillions == 5000000000000) {
            mmESCTrillionsChange.sprite = mmESCFiv;
        }
        if (mmESCTrillions == 6000000000000) {
            mmESCTrillionsChange.sprite = mmESCSix;
        }
        if (mmESCTrillions == 7000000000000) {
            mmESCTrillionsChange.sprite = mmESCSev;
        }
        if (mmESCTrillions == 8000000000000) {
            mmESCTrillionsChange.sprite = mmESCEig;
        }
        if (mmESCTrillions == 9000000000000) {
            mmESCTrillionsChange.sprite = mmESCNin;
        }

        // Ten-trillions: a zero digit here draws a zero only once the count passes
        // 10,000,000,000,000.
        if (mmESCTenTrillions == 0 && mmESCLiveCount < 10000000000000) {
            mmESCTenTrillionsChange.sprite = mmESCNone;
        }
        if (mmESCTenTrillions == 0 && mmESCLiveCount > 10000000000000) {
            mmESCTenTrillionsChange.sprite = mmESCZer;
        }
        if (mmESCTenTrillions == 10000000000000) {
            mmESCTenTrillionsChange.sprite = mmESCOne; ;
        }
        if (mmESCTenTrillions == 20000000000000) {
            mmESCTenTrillionsChange.sprite = mmESCTwo;
        }
        if (mmESCTenTrillions == 30000000000000) {
            mmESCTenTrillionsChange.sprite = mmESCThr;
        }
        if (mmESCTenTrillions == 40000000000000) {
            mmESCTenTrillionsChange.sprite = mmESCFor;
        }
        if (mmESCTenTrillions == 50000000000000) {
            mmESCTenTrillionsChange.sprite = mmESCFiv;
        }
        if (mmESCTenTrillions == 60000000000000) {
            mmESCTenTrillionsChange.sprite = mmESCSix;
        }
        if (mmESCTenTrillions == 70000000000000) {
            mmESCTenTrillionsChange.sprite = mmESCSev;
        }
        if (mmESCTenTrillions == 80000000000000) {
            mmESCTenTrillionsChange.sprite = mmESCEig;
        }
        if (mmESCTenTrillions == 90000000000000) {
            mmESCTenTrillionsChange.sprite = mmESCNin;
        }

        // The hundred-trillions place is the last one updated each frame. Its blank threshold is
        // 10^14, and it shows one to nine for values from 10^14 to 9×10^14.
        if (mmESCHundTrillions == 0 && mmESCLiveCount < 100000000000000) {
            mmESCHundTrillionsChange.sprite = mmESCNone;
        }
        if (mmESCHundTrillions == 0 && mmESCLiveCount > 100000000000000) {
            mmESCHundTrillionsChange.sprite = mmESCZer;
        }
        // Matched in steps of 10^14. For a count such as 500,000,000,000,000 the value here is
        // 500000000000000, which selects mmESCFiv.
        if (mmESCHundTrillions == 100000000000000) {
            mmESCHundTrillionsChange.sprite = mmESCOne;
        }
        if (mmESCHundTrillions == 200000000000000) {
            mmESCHundTrillionsChange.sprite = mmESCTwo;
        }
        if (mmESCHundTrillions == 300000000000000) {
            mmESCHundTrillionsChange.sprite = mmESCThr;
        }
        if (mmESCHundTrillions == 400000000000000) {
            mmESCHundTrillionsChange.sprite = mmESCFor;
        }
        if (mmESCHundTrillions == 500000000000000) {
            mmESCHundTrillionsChange.sprite = mmESCFiv;
        }
        if (mmESCHundTrillions == 600000000000000) {
            mmESCHundTrillionsChange.sprite = mmESCSix;
        }
        if (mmESCHundTrillions == 700000000000000) {
            mmESCHundTrillionsChange.sprite = mmESCSev;
        }
        if (mmESCHundTrillions == 800000000000000) {
            mmESCHundTrillionsChange.sprite = mmESCEig;
        }
        if (mmESCHundTrillions == 900000000000000) {
            mmESCHundTrillionsChange.sprite = mmESCNin;
        }
    }
}
