/*
 * Shows the static long mmEHPLiveCount as a row of up to fifteen digit sprites, and keeps that row
 * at an x position taken from the screen's aspect ratio. Start caches the SpriteRenderers of the
 * first fifteen descendant transforms into static fields, ones place first, then draws the current
 * count once. Update moves the object and then repeats the same split-and-assign every frame. Each
 * place is extracted as its digit times its place value. Places above the count's highest digit
 * get the mmEHPNone sprite, so leading zeros stay blank. Any code can change the count, and the
 * next frame shows it.
 */
using UnityEngine;

/// <summary>
/// Start indexes up to mmEHPGroup[15], so the hierarchy under this object must hold at least
/// fifteen active descendants, each with a SpriteRenderer. The digit sprites are set per instance
/// in the Inspector, while the renderers they are written to are static.
/// </summary>
public class megaModeEnemyHPCount : MonoBehaviour {

	/// <summary>
	/// This value is shown by every instance. It is public and static, so any code can set it, and
	/// nothing in this class writes it. At 0 the row shows a single zero sprite and every other
	/// place is blank. A negative count gives negative remainders. Places whose part comes out as 0
	/// turn blank, because the count is below every threshold. Places with a nonzero negative part
	/// match no branch and keep their previous sprite.
	/// </summary>
	public static long mmEHPLiveCount = 0;

	/// <summary>
	/// GetComponentsInChildren&lt;Transform&gt;() puts this object's own transform first, so the
	/// digit renderers start at index 1. The array is read only inside Start.
	/// </summary>
	private Transform[] mmEHPGroup;
	
	/// <summary>
	/// Screen size is stored as float so that windowW / windowH in Update is a floating-point
	/// division. With int width and height, 1920 / 1080 would truncate to 1.
	/// </summary>
	private float windowH;
	private float windowW;
	/// <summary>
	/// Update rereads posZ from the transform each frame and writes it straight back, so this class
	/// never changes the z coordinate.
	/// </summary>
	private float posZ;
	private float posY;
	/// <summary>
	/// Update computes posX only from the aspect ratio, and its previous value is never read.
	/// </summary>
	private float posX;

	/// <summary>
	/// Each place field holds its digit multiplied by its place value, not the bare digit. For a
	/// count of 347, mmEHPOnes is 7, mmEHPTens is 40 and mmEHPHunds is 300. That is why the sprite
	/// branches compare against 10, 20, … and 100, 200, … rather than 1 to 9. Start and every
	/// Update recompute all fields from scratch, so nothing carries over between frames.
	/// </summary>
	private long mmEHPOnes;
	private long mmEHPTens;
	private long mmEHPHunds;
	private long mmEHPThous;
	private long mmEHPTenThous;
	private long mmEHPHundThous;
	private long mmEHPMillions;
	private long mmEHPTenMillions;
	private long mmEHPHundMillions;
	private long mmEHPBillions;
	private long mmEHPTenBillions;
	private long mmEHPHundBillions;
	private long mmEHPTrillions;
	private long mmEHPTenTrillions;
	/// <summary>
	/// This is the highest place. Only the lowest fifteen digits are ever extracted, so a count of
	/// 10^15 or more shows its value modulo 10^15. For 1,000,000,000,000,123 the row reads
	/// 000000000000123. The leading places draw zero sprites rather than blanks, because the blank
	/// test compares the full count, not the remainder.
	/// </summary>
	private long mmEHPHundTrillions;
	
	/// <summary>
	/// This sprite goes to any place above the count's highest digit, so a count of 42 shows as two
	/// sprites rather than fifteen.
	/// </summary>
	public Sprite mmEHPNone;
	/// <summary>
	/// These are the sprites for place digits 0 to 9, in that order. Each block below maps a place
	/// value of 0, 1×, 2×, … 9× its power of ten to the matching field.
	/// </summary>
	public Sprite mmEHPZer, mmEHPOne, mmEHPTwo, mmEHPThr, mmEHPFor, mmEHPFiv, mmEHPSix, mmEHPSev, mmEHPEig, mmEHPNin;
	
	/// <summary>
	/// These references are static, so every instance shares them. Each instance's Start overwrites
	/// them with its own children. After that, every instance's Update writes into the renderers of
	/// whichever instance ran Start last.
	/// </summary>
	private static SpriteRenderer mmEHPOnesChange, mmEHPTensChange, mmEHPHundsChange;	
	private static SpriteRenderer mmEHPThousChange, mmEHPTenThousChange, mmEHPHundThousChange;
	private static SpriteRenderer mmEHPMillionsChange, mmEHPTenMillionsChange, mmEHPHundMillionsChange;
	private static SpriteRenderer mmEHPBillionsChange, mmEHPTenBillionsChange, mmEHPHundBillionsChange;
	private static SpriteRenderer mmEHPTrillionsChange, mmEHPTenTrillionsChange, mmEHPHundTrillionsChange;
	
	/// <summary>
	/// Caches the renderers and draws the current count once. It does not move the object, because
	/// the aspect-based x position is applied only in Update.
	/// </summary>
	void Start () {
		windowW = Screen.width;
		windowH = Screen.height;
		// posY is captured only here. Update rebuilds the position with this value every frame, so
		// the row's height stays at whatever it was when Start ran.
		posY = transform.position.y;
		posZ = transform.position.z;
		// The order of this array decides which child shows which place: the root comes first,
		// then descendants depth-first in hierarchy order. This overload skips inactive objects,
		// so deactivating a digit object before Start shifts every later index by one. A digit
		// object with a child of its own would also take an index.
		mmEHPGroup = GetComponentsInChildren<Transform>();
		
		// Index 1 must be the ones place and index 15 the highest place. With fewer than 16
		// entries the indexing throws IndexOutOfRangeException. An entry without a SpriteRenderer
		// stores null, and setting its sprite below then fails.
		mmEHPOnesChange = mmEHPGroup[1].GetComponent<SpriteRenderer>();	
		mmEHPTensChange = mmEHPGroup[2].GetComponent<SpriteRenderer>();
		mmEHPHundsChange = mmEHPGroup[3].GetComponent<SpriteRenderer>();
		mmEHPThousChange = mmEHPGroup[4].GetComponent<SpriteRenderer>();
		mmEHPTenThousChange = mmEHPGroup[5].GetComponent<SpriteRenderer>();
		mmEHPHundThousChange = mmEHPGroup[6].GetComponent<SpriteRenderer>();
		mmEHPMillionsChange = mmEHPGroup[7].GetComponent<SpriteRenderer>();
		mmEHPTenMillionsChange = mmEHPGroup[8].GetComponent<SpriteRenderer>();
		mmEHPHundMillionsChange = mmEHPGroup[9].GetComponent<SpriteRenderer>();
		mmEHPBillionsChange = mmEHPGroup[10].GetComponent<SpriteRenderer>();
		mmEHPTenBillionsChange = mmEHPGroup[11].GetComponent<SpriteRenderer>();
		mmEHPHundBillionsChange = mmEHPGroup[12].GetComponent<SpriteRenderer>();
		mmEHPTrillionsChange = mmEHPGroup[13].GetComponent<SpriteRenderer>();
		mmEHPTenTrillionsChange = mmEHPGroup[14].GetComponent<SpriteRenderer>();
		mmEHPHundTrillionsChange = mmEHPGroup[15].GetComponent<SpriteRenderer>();

		// Digits are split by subtraction. count % 10^(k+1) keeps the lowest k+1 digits, and
		// subtracting the lower places already found leaves this place's digit times 10^k. For
		// 4,205 this gives ones 5, tens 5 − 5 = 0, hundreds 205 − 0 − 5 = 200 and thousands 4,205
		// − 200 − 0 − 5 = 4,000.
		mmEHPOnes = mmEHPLiveCount % 10;
		// Each line subtracts the results of the lines above it, so these assignments only give
		// correct parts in this order.
		mmEHPTens = mmEHPLiveCount % 100 - mmEHPOnes;
		mmEHPHunds = mmEHPLiveCount % 1000 - mmEHPTens - mmEHPOnes;
		mmEHPThous = mmEHPLiveCount % 10000 - mmEHPHunds - mmEHPTens - mmEHPOnes;
		mmEHPTenThous = mmEHPLiveCount % 100000 - mmEHPThous - mmEHPHunds - mmEHPTens - mmEHPOnes;
		mmEHPHundThous = mmEHPLiveCount % 1000000 - mmEHPTenThous - mmEHPThous - mmEHPHunds - mmEHPTens - mmEHPOnes;
		mmEHPMillions = mmEHPLiveCount % 10000000 - mmEHPHundThous - mmEHPTenThous - mmEHPThous - mmEHPHunds - mmEHPTens - mmEHPOnes;
		mmEHPTenMillions = mmEHPLiveCount % 100000000 - mmEHPMillions - mmEHPHundThous - mmEHPTenThous - mmEHPThous - mmEHPHunds - mmEHPTens - mmEHPOnes;
		mmEHPHundMillions = mmEHPLiveCount % 1000000000 - mmEHPTenMillions - mmEHPMillions - mmEHPHundThous - mmEHPTenThous - mmEHPThous - mmEHPHunds - mmEHPTens - mmEHPOnes;
		// From here on the moduli exceed int.MaxValue, so C# types these literals as long and the
		// arithmetic stays in 64 bits, matching the long fields.
		mmEHPBillions = mmEHPLiveCount % 10000000000 - mmEHPHundMillions - mmEHPTenMillions - mmEHPMillions - mmEHPHundThous - mmEHPTenThous - mmEHPThous - mmEHPHunds - mmEHPTens - mmEHPOnes;
		mmEHPTenBillions = mmEHPLiveCount % 100000000000 - mmEHPBillions - mmEHPHundMillions - mmEHPTenMillions - mmEHPMillions - mmEHPHundThous - mmEHPTenThous - mmEHPThous - mmEHPHunds - mmEHPTens - mmEHPOnes;
		mmEHPHundBillions = mmEHPLiveCount % 1000000000000 - mmEHPTenBillions - mmEHPBillions - mmEHPHundMillions - mmEHPTenMillions - mmEHPMillions - mmEHPHundThous - mmEHPTenThous - mmEHPThous - mmEHPHunds - mmEHPTens - mmEHPOnes;
		mmEHPTrillions = mmEHPLiveCount % 10000000000000 - mmEHPHundBillions - mmEHPTenBillions - mmEHPBillions - mmEHPHundMillions - mmEHPTenMillions - mmEHPMillions - mmEHPHundThous - mmEHPTenThous - mmEHPThous - mmEHPHunds - mmEHPTens - mmEHPOnes;
		mmEHPTenTrillions = mmEHPLiveCount % 100000000000000 - mmEHPTrillions - mmEHPHundBillions - mmEHPTenBillions - mmEHPBillions - mmEHPHundMillions - mmEHPTenMillions - mmEHPMillions - mmEHPHundThous - mmEHPTenThous - mmEHPThous - mmEHPHunds - mmEHPTens - mmEHPOnes;
		// The modulus by 10^15 caps the sum of all fifteen parts at 999,999,999,999,999, well
		// inside long's range, so none of these subtractions can overflow.
		mmEHPHundTrillions = mmEHPLiveCount % 1000000000000000 - mmEHPTenTrillions - mmEHPTrillions - mmEHPHundBillions - mmEHPTenBillions - mmEHPBillions - mmEHPHundMillions - mmEHPTenMillions - mmEHPMillions - mmEHPHundThous - mmEHPTenThous - mmEHPThous - mmEHPHunds - mmEHPTens - mmEHPOnes;
		
		// The ones place has no blank case. A count of 0 matches the first test and shows the zero
		// sprite, so for non-negative counts the row is never empty. At most one of these
		// independent ifs can match, because the part is a single value.
		if(mmEHPOnes == 0) {
			mmEHPOnesChange.sprite = mmEHPZer;
		}
		if(mmEHPOnes == 1) {
			mmEHPOnesChange.sprite = mmEHPOne;
		}
		if(mmEHPOnes == 2) {
			mmEHPOnesChange.sprite = mmEHPTwo;
		}
		if(mmEHPOnes == 3) {
			mmEHPOnesChange.sprite = mmEHPThr;
		}
		if(mmEHPOnes == 4) {
			mmEHPOnesChange.sprite = mmEHPFor;
		}
		if(mmEHPOnes == 5) {
			mmEHPOnesChange.sprite = mmEHPFiv;
		}
		if(mmEHPOnes == 6) {
			mmEHPOnesChange.sprite = mmEHPSix;
		}
		if(mmEHPOnes == 7) {
			mmEHPOnesChange.sprite = mmEHPSev;
		}
		if(mmEHPOnes == 8) {
			mmEHPOnesChange.sprite = mmEHPEig;
		}
		if(mmEHPOnes == 9) {
			mmEHPOnesChange.sprite = mmEHPNin;
		}
		
		// The tens place is blanked only when its part is 0 and the whole count is below 10, which
		// means it lies above the highest digit. For 7, tens is 0 and 7 < 10, so the place is
		// blank. For 105, tens is 0 and 105 > 10, so an inner zero is drawn.
		if(mmEHPTens == 0 && mmEHPLiveCount < 10) {
			mmEHPTensChange.sprite = mmEHPNone;
		}
		// The strict > leaves a count of exactly 10 out, but there tens is 10 rather than 0, so
		// the next test handles it. The same holds at 100, 1,000 and each higher boundary, so
		// every non-negative count hits exactly one branch per place.
		if(mmEHPTens == 0 && mmEHPLiveCount > 10) {
			mmEHPTensChange.sprite = mmEHPZer;
		}
		// The tests use 10 to 90 because mmEHPTens holds digit × 10. For 347 it is 40, which
		// selects mmEHPFor.
		if(mmEHPTens == 10) {
			mmEHPTensChange.sprite = mmEHPOne;
		}
		if(mmEHPTens == 20) {
			mmEHPTensChange.sprite = mmEHPTwo;
		}
		if(mmEHPTens == 30) {
			mmEHPTensChange.sprite = mmEHPThr;
		}
		if(mmEHPTens == 40) {
			mmEHPTensChange.sprite = mmEHPFor;
		}
		if(mmEHPTens == 50) {
			mmEHPTensChange.sprite = mmEHPFiv;
		}
		if(mmEHPTens == 60) {
			mmEHPTensChange.sprite = mmEHPSix;
		}
		if(mmEHPTens == 70) {
			mmEHPTensChange.sprite = mmEHPSev;
		}
		if(mmEHPTens == 80) {
			mmEHPTensChange.sprite = mmEHPEig;
		}
		if(mmEHPTens == 90) {
			mmEHPTensChange.sprite = mmEHPNin;
		}
		
		// This is the same blank-or-zero rule one place up. For 4,205, hundreds is 200 and selects
		// mmEHPTwo. For 1,050 it is 0 and 1,050 > 100, so the row reads 1 0 5 0 with a zero sprite
		// in this place.
		if(mmEHPHunds == 0 && mmEHPLiveCount < 100) {
			mmEHPHundsChange.sprite = mmEHPNone;
		}
		if(mmEHPHunds == 0 && mmEHPLiveCount > 100) {
			mmEHPHundsChange.sprite = mmEHPZer;
		}
		if(mmEHPHunds == 100) {
			mmEHPHundsChange.sprite = mmEHPOne;
		}
		if(mmEHPHunds == 200) {
			mmEHPHundsChange.sprite = mmEHPTwo;
		}
		if(mmEHPHunds == 300) {
			mmEHPHundsChange.sprite = mmEHPThr;
		}
		if(mmEHPHunds == 400) {
			mmEHPHundsChange.sprite = mmEHPFor;
		}
		if(mmEHPHunds == 500) {
			mmEHPHundsChange.sprite = mmEHPFiv;
		}
		if(mmEHPHunds == 600) {
			mmEHPHundsChange.sprite = mmEHPSix;
		}
		if(mmEHPHunds == 700) {
			mmEHPHundsChange.sprite = mmEHPSev;
		}
		if(mmEHPHunds == 800) {
			mmEHPHundsChange.sprite = mmEHPEig;
		}
		if(mmEHPHunds == 900) {
			mmEHPHundsChange.sprite = mmEHPNin;
		}
		
		// For 999 the thousands part is 0 and 999 < 1,000, so the place is blanked. At 1,000 the
		// part becomes 1,000 and this renderer switches to mmEHPOne. The visible width therefore
		// grows by one place exactly when the count reaches a power of ten.
		if(mmEHPThous == 0 && mmEHPLiveCount < 1000) {
			mmEHPThousChange.sprite = mmEHPNone;
		}
		if(mmEHPThous == 0 && mmEHPLiveCount > 1000) {
			mmEHPThousChange.sprite = mmEHPZer;
		}
		if(mmEHPThous == 1000) {
			mmEHPThousChange.sprite = mmEHPOne;
		}
		if(mmEHPThous == 2000) {
			mmEHPThousChange.sprite = mmEHPTwo;
		}
		if(mmEHPThous == 3000) {
			mmEHPThousChange.sprite = mmEHPThr;
		}
		if(mmEHPThous == 4000) {
			mmEHPThousChange.sprite = mmEHPFor;
		}
		if(mmEHPThous == 5000) {
			mmEHPThousChange.sprite = mmEHPFiv;
		}
		if(mmEHPThous == 6000) {
			mmEHPThousChange.sprite = mmEHPSix;
		}
		if(mmEHPThous == 7000) {
			mmEHPThousChange.sprite = mmEHPSev;
		}
		if(mmEHPThous == 8000) {
			mmEHPThousChange.sprite = mmEHPEig;
		}
		if(mmEHPThous == 9000) {
			mmEHPThousChange.sprite = mmEHPNin;
		}
		
		// For 52,000 the ten-thousands part is 52,000 − 2,000 − 0 − 0 − 0 = 50,000, which selects
		// mmEHPFiv. The thousands place shows mmEHPTwo.
		if(mmEHPTenThous == 0 && mmEHPLiveCount < 10000) {
			mmEHPTenThousChange.sprite = mmEHPNone;
		}
		if(mmEHPTenThous == 0 && mmEHPLiveCount > 10000) {
			mmEHPTenThousChange.sprite = mmEHPZer;
		}
		if(mmEHPTenThous == 10000) {
			mmEHPTenThousChange.sprite = mmEHPOne;
		}
		if(mmEHPTenThous == 20000) {
			mmEHPTenThousChange.sprite = mmEHPTwo;
		}
		if(mmEHPTenThous == 30000) {
			mmEHPTenThousChange.sprite = mmEHPThr;
		}
		if(mmEHPTenThous == 40000) {
			mmEHPTenThousChange.sprite = mmEHPFor;
		}
		if(mmEHPTenThous == 50000) {
			mmEHPTenThousChange.sprite = mmEHPFiv;
		}
		if(mmEHPTenThous == 60000) {
			mmEHPTenThousChange.sprite = mmEHPSix;
		}
		if(mmEHPTenThous == 70000) {
			mmEHPTenThousChange.sprite = mmEHPSev;
		}
		if(mmEHPTenThous == 80000) {
			mmEHPTenThousChange.sprite = mmEHPEig;
		}
		if(mmEHPTenThous == 90000) {
			mmEHPTenThousChange.sprite = mmEHPNin;
		}
		
		// For 123,456 the hundred-thousands part is 123,456 − 23,456 = 100,000, which selects
		// mmEHPOne. Every lower place draws its own digit.
		if(mmEHPHundThous == 0 && mmEHPLiveCount < 100000) {
			mmEHPHundThousChange.sprite = mmEHPNone;
		}
		if(mmEHPHundThous == 0 && mmEHPLiveCount > 100000) {
			mmEHPHundThousChange.sprite = mmEHPZer;
		}
		if(mmEHPHundThous == 100000) {
			mmEHPHundThousChange.sprite = mmEHPOne;
		}
		if(mmEHPHundThous == 200000) {
			mmEHPHundThousChange.sprite = mmEHPTwo;
		}
		if(mmEHPHundThous == 300000) {
			mmEHPHundThousChange.sprite = mmEHPThr;
		}
		if(mmEHPHundThous == 400000) {
			mmEHPHundThousChange.sprite = mmEHPFor;
		}
		if(mmEHPHundThous == 500000) {
			mmEHPHundThousChange.sprite = mmEHPFiv;
		}
		if(mmEHPHundThous == 600000) {
			mmEHPHundThousChange.sprite = mmEHPSix;
		}
		if(mmEHPHundThous == 700000) {
			mmEHPHundThousChange.sprite = mmEHPSev;
		}
		if(mmEHPHundThous == 800000) {
			mmEHPHundThousChange.sprite = mmEHPEig;
		}
		if(mmEHPHundThous == 900000) {
			mmEHPHundThousChange.sprite = mmEHPNin;
		}
		
		
		// For 7,654,321 the millions part is 7,654,321 − 654,321 = 7,000,000, which selects
		// mmEHPSev.
		if(mmEHPMillions == 0 && mmEHPLiveCount < 1000000) {
			mmEHPMillionsChange.sprite = mmEHPNone;
		}
		if(mmEHPMillions == 0 && mmEHPLiveCount > 1000000) {
			mmEHPMillionsChange.sprite = mmEHPZer;
		}
		if(mmEHPMillions == 1000000) {
			mmEHPMillionsChange.sprite = mmEHPOne;
		}
		if(mmEHPMillions == 2000000) {
			mmEHPMillionsChange.sprite = mmEHPTwo;
		}
		if(mmEHPMillions == 3000000) {
			mmEHPMillionsChange.sprite = mmEHPThr;
		}
		if(mmEHPMillions == 4000000) {
			mmEHPMillionsChange.sprite = mmEHPFor;
		}
		if(mmEHPMillions == 5000000) {
			mmEHPMillionsChange.sprite = mmEHPFiv;
		}
		if(mmEHPMillions == 6000000) {
			mmEHPMillionsChange.sprite = mmEHPSix;
		}
		if(mmEHPMillions == 7000000) {
			mmEHPMillionsChange.sprite = mmEHPSev;
		}
		if(mmEHPMillions == 8000000) {
			mmEHPMillionsChange.sprite = mmEHPEig;
		}
		if(mmEHPMillions == 9000000) {
			mmEHPMillionsChange.sprite = mmEHPNin;
		}
		
		// At exactly 10,000,000 this part is 10,000,000 and selects mmEHPOne. The seven lower
		// parts are 0 and the count exceeds each of their thresholds, so they all draw zero
		// sprites.
		if(mmEHPTenMillions == 0 && mmEHPLiveCount < 10000000) {
			mmEHPTenMillionsChange.sprite = mmEHPNone;
		}
		if(mmEHPTenMillions == 0 && mmEHPLiveCount > 10000000) {
			mmEHPTenMillionsChange.sprite = mmEHPZer;
		}
		if(mmEHPTenMillions == 10000000) {
			mmEHPTenMillionsChange.sprite = mmEHPOne;
		}
		if(mmEHPTenMillions == 20000000) {
			mmEHPTenMillionsChange.sprite = mmEHPTwo;
		}
		if(mmEHPTenMillions == 30000000) {
			mmEHPTenMillionsChange.sprite = mmEHPThr;
		}
		if(mmEHPTenMillions == 40000000) {
			mmEHPTenMillionsChange.sprite = mmEHPFor;
		}
		if(mmEHPTenMillions == 50000000) {
			mmEHPTenMillionsChange.sprite = mmEHPFiv;
		}
		if(mmEHPTenMillions == 60000000) {
			mmEHPTenMillionsChange.sprite = mmEHPSix;
		}
		if(mmEHPTenMillions == 70000000) {
			mmEHPTenMillionsChange.sprite = mmEHPSev;
		}
		if(mmEHPTenMillions == 80000000) {
			mmEHPTenMillionsChange.sprite = mmEHPEig;
		}
		if(mmEHPTenMillions == 90000000) {
			mmEHPTenMillionsChange.sprite = mmEHPNin;
		}
		
		// For 300,000,000 this part is 300,000,000 and selects mmEHPThr, with eight zero sprites
		// below it.
		if(mmEHPHundMillions == 0 && mmEHPLiveCount < 100000000) {
			mmEHPHundMillionsChange.sprite = mmEHPNone;
		}
		if(mmEHPHundMillions == 0 && mmEHPLiveCount > 100000000) {
			mmEHPHundMillionsChange.sprite = mmEHPZer;
		}
		if(mmEHPHundMillions == 100000000) {
			mmEHPHundMillionsChange.sprite = mmEHPOne;
		}
		if(mmEHPHundMillions == 200000000) {
			mmEHPHundMillionsChange.sprite = mmEHPTwo;
		}
		if(mmEHPHundMillions == 300000000) {
			mmEHPHundMillionsChange.sprite = mmEHPThr;
		}
		if(mmEHPHundMillions == 400000000) {
			mmEHPHundMillionsChange.sprite = mmEHPFor;
		}
		if(mmEHPHundMillions == 500000000) {
			mmEHPHundMillionsChange.sprite = mmEHPFiv;
		}
		if(mmEHPHundMillions == 600000000) {
			mmEHPHundMillionsChange.sprite = mmEHPSix;
		}
		if(mmEHPHundMillions == 700000000) {
			mmEHPHundMillionsChange.sprite = mmEHPSev;
		}
		if(mmEHPHundMillions == 800000000) {
			mmEHPHundMillionsChange.sprite = mmEHPEig;
		}
		if(mmEHPHundMillions == 900000000) {
			mmEHPHundMillionsChange.sprite = mmEHPNin;
		}
		
		
		// 1000000000 still fits in int, but the count is long, so the comparison is promoted and
		// done in 64 bits.
		if(mmEHPBillions == 0 && mmEHPLiveCount < 1000000000) {
			mmEHPBillionsChange.sprite = mmEHPNone;
		}
		if(mmEHPBillions == 0 && mmEHPLiveCount > 1000000000) {
			mmEHPBillionsChange.sprite = mmEHPZer;
		}
		if(mmEHPBillions == 1000000000) {
			mmEHPBillionsChange.sprite = mmEHPOne;
		}
		if(mmEHPBillions == 2000000000) {
			mmEHPBillionsChange.sprite = mmEHPTwo;
		}
		// 3000000000 is above int.MaxValue, so the literal is typed long and compares exactly
		// against the long part.
		if(mmEHPBillions == 3000000000) {
			mmEHPBillionsChange.sprite = mmEHPThr;
		}
		if(mmEHPBillions == 4000000000) {
			mmEHPBillionsChange.sprite = mmEHPFor;
		}
		if(mmEHPBillions == 5000000000) {
			mmEHPBillionsChange.sprite = mmEHPFiv;
		}
		if(mmEHPBillions == 6000000000) {
			mmEHPBillionsChange.sprite = mmEHPSix;
		}
		if(mmEHPBillions == 7000000000) {
			mmEHPBillionsChange.sprite = mmEHPSev;
		}
		if(mmEHPBillions == 8000000000) {
			mmEHPBillionsChange.sprite = mmEHPEig;
		}
		if(mmEHPBillions == 9000000000) {
			mmEHPBillionsChange.sprite = mmEHPNin;
		}
		
		// For 25,000,000,000 the ten-billions part is 20,000,000,000, which selects mmEHPTwo, and
		// the billions part is 5,000,000,000.
		if(mmEHPTenBillions == 0 && mmEHPLiveCount < 10000000000) {
			mmEHPTenBillionsChange.sprite = mmEHPNone;
		}
		if(mmEHPTenBillions == 0 && mmEHPLiveCount > 10000000000) {
			mmEHPTenBillionsChange.sprite = mmEHPZer;
		}
		if(mmEHPTenBillions == 10000000000) {
			mmEHPTenBillionsChange.sprite = mmEHPOne;
		}
		if(mmEHPTenBillions == 20000000000) {
			mmEHPTenBillionsChange.sprite = mmEHPTwo;
		}
		if(mmEHPTenBillions == 30000000000) {
			mmEHPTenBillionsChange.sprite = mmEHPThr;
		}
		if(mmEHPTenBillions == 40000000000) {
			mmEHPTenBillionsChange.sprite = mmEHPFor;
		}
		if(mmEHPTenBillions == 50000000000) {
			mmEHPTenBillionsChange.sprite = mmEHPFiv;
		}
		if(mmEHPTenBillions == 60000000000) {
			mmEHPTenBillionsChange.sprite = mmEHPSix;
		}
		if(mmEHPTenBillions == 70000000000) {
			mmEHPTenBillionsChange.sprite = mmEHPSev;
		}
		if(mmEHPTenBillions == 80000000000) {
			mmEHPTenBillionsChange.sprite = mmEHPEig;
		}
		if(mmEHPTenBillions == 90000000000) {
			mmEHPTenBillionsChange.sprite = mmEHPNin;
		}
		
		// Blanking stays tied to the full count. For 99,999,999,999 this place is blank, because
		// the part is 0 and the count is below 100,000,000,000.
		if(mmEHPHundBillions == 0 && mmEHPLiveCount < 100000000000) {
			mmEHPHundBillionsChange.sprite = mmEHPNone;
		}
		if(mmEHPHundBillions == 0 && mmEHPLiveCount > 100000000000) {
			mmEHPHundBillionsChange.sprite = mmEHPZer;
		}
		if(mmEHPHundBillions == 100000000000) {
			mmEHPHundBillionsChange.sprite = mmEHPOne;
		}
		if(mmEHPHundBillions == 200000000000) {
			mmEHPHundBillionsChange.sprite = mmEHPTwo;
		}
		if(mmEHPHundBillions == 300000000000) {
			mmEHPHundBillionsChange.sprite = mmEHPThr;
		}
		if(mmEHPHundBillions == 400000000000) {
			mmEHPHundBillionsChange.sprite = mmEHPFor;
		}
		if(mmEHPHundBillions == 500000000000) {
			mmEHPHundBillionsChange.sprite = mmEHPFiv;
		}
		if(mmEHPHundBillions == 600000000000) {
			mmEHPHundBillionsChange.sprite = mmEHPSix;
		}
		if(mmEHPHundBillions == 700000000000) {
			mmEHPHundBillionsChange.sprite = mmEHPSev;
		}
		if(mmEHPHundBillions == 800000000000) {
			mmEHPHundBillionsChange.sprite = mmEHPEig;
		}
		if(mmEHPHundBillions == 900000000000) {
			mmEHPHundBillionsChange.sprite = mmEHPNin;
		}
		
		
		// For 2,500,000,000,000 the trillions part is 2,000,000,000,000, which selects mmEHPTwo.
		// The hundred-billions part is 500,000,000,000, which selects mmEHPFiv.
		if(mmEHPTrillions == 0 && mmEHPLiveCount < 1000000000000) {
			mmEHPTrillionsChange.sprite = mmEHPNone;
		}
		if(mmEHPTrillions == 0 && mmEHPLiveCount > 1000000000000) {
			mmEHPTrillionsChange.sprite = mmEHPZer;
		}
		if(mmEHPTrillions == 1000000000000) {
			mmEHPTrillionsChange.sprite = mmEHPOne;
		}
		if(mmEHPTrillions == 2000000000000) {
			mmEHPTrillionsChange.sprite = mmEHPTwo;
		}
		if(mmEHPTrillions == 3000000000000) {
			mmEHPTrillionsChange.sprite = mmEHPThr;
		}
		if(mmEHPTrillions == 4000000000000) {
			mmEHPTrillionsChange.sprite = mmEHPFor;
		}
		if(mmEHPTrillions == 5000000000000) {
			mmEHPTrillionsChange.sprite = mmEHPFiv;
		}
		if(mmEHPTrillions == 6000000000000) {
			mmEHPTrillionsChange.sprite = mmEHPSix;
		}
		if(mmEHPTrillions == 7000000000000) {
			mmEHPTrillionsChange.sprite = mmEHPSev;
		}
		if(mmEHPTrillions == 8000000000000) {
			mmEHPTrillionsChange.sprite = mmEHPEig;
		}
		if(mmEHPTrillions == 9000000000000) {
			mmEHPTrillionsChange.sprite = mmEHPNin;
		}
		
		// The ten-trillions part here is 10^13 times its digit. For 45,000,000,000,000 it is
		// 40,000,000,000,000, which selects mmEHPFor, and the trillions place shows mmEHPFiv.
		if(mmEHPTenTrillions == 0 && mmEHPLiveCount < 10000000000000) {
			mmEHPTenTrillionsChange.sprite = mmEHPNone;
		}
		if(mmEHPTenTrillions == 0 && mmEHPLiveCount > 10000000000000) {
			mmEHPTenTrillionsChange.sprite = mmEHPZer;
		}
		if(mmEHPTenTrillions == 10000000000000) {
			mmEHPTenTrillionsChange.sprite = mmEHPOne;
		}
		if(mmEHPTenTrillions == 20000000000000) {
			mmEHPTenTrillionsChange.sprite = mmEHPTwo;
		}
		if(mmEHPTenTrillions == 30000000000000) {
			mmEHPTenTrillionsChange.sprite = mmEHPThr;
		}
		if(mmEHPTenTrillions == 40000000000000) {
			mmEHPTenTrillionsChange.sprite = mmEHPFor;
		}
		if(mmEHPTenTrillions == 50000000000000) {
			mmEHPTenTrillionsChange.sprite = mmEHPFiv;
		}
		if(mmEHPTenTrillions == 60000000000000) {
			mmEHPTenTrillionsChange.sprite = mmEHPSix;
		}
		if(mmEHPTenTrillions == 70000000000000) {
			mmEHPTenTrillionsChange.sprite = mmEHPSev;
		}
		if(mmEHPTenTrillions == 80000000000000) {
			mmEHPTenTrillionsChange.sprite = mmEHPEig;
		}
		if(mmEHPTenTrillions == 90000000000000) {
			mmEHPTenTrillionsChange.sprite = mmEHPNin;
		}
		
		// This is the last place set in Start. Anything at 10^15 or above was already cut off by
		// the modulus, so this part is never larger than 900,000,000,000,000.
		if(mmEHPHundTrillions == 0 && mmEHPLiveCount < 100000000000000) {
			mmEHPHundTrillionsChange.sprite = mmEHPNone;
		}
		if(mmEHPHundTrillions == 0 && mmEHPLiveCount > 100000000000000) {
			mmEHPHundTrillionsChange.sprite = mmEHPZer;
		}
		if(mmEHPHundTrillions == 100000000000000) {
			mmEHPHundTrillionsChange.sprite = mmEHPOne;
		}
		if(mmEHPHundTrillions == 200000000000000) {
			mmEHPHundTrillionsChange.sprite = mmEHPTwo;
		}
		if(mmEHPHundTrillions == 300000000000000) {
			mmEHPHundTrillionsChange.sprite = mmEHPThr;
		}
		if(mmEHPHundTrillions == 400000000000000) {
			mmEHPHundTrillionsChange.sprite = mmEHPFor;
		}
		if(mmEHPHundTrillions == 500000000000000) {
			mmEHPHundTrillionsChange.sprite = mmEHPFiv;
		}
		if(mmEHPHundTrillions == 600000000000000) {
			mmEHPHundTrillionsChange.sprite = mmEHPSix;
		}
		if(mmEHPHundTrillions == 700000000000000) {
			mmEHPHundTrillionsChange.sprite = mmEHPSev;
		}
		if(mmEHPHundTrillions == 800000000000000) {
			mmEHPHundTrillionsChange.sprite = mmEHPEig;
		}
		if(mmEHPHundTrillions == 900000000000000) {
			mmEHPHundTrillionsChange.sprite = mmEHPNin;
		}
	}

	/// <summary>
	/// Runs every frame. It first re-anchors the row horizontally to the current aspect ratio. It
	/// then redoes the whole digit split and sprite assignment from the static count, whether or
	/// not the count changed since the last frame.
	/// </summary>
	void Update () {
		windowW = Screen.width;
		windowH = Screen.height;
		posZ = transform.position.z;
		// x grows linearly with width / height. 1920×1080 gives (1.7778 / 0.79) − 0.325 ≈ 1.925,
		// and 1024×768 gives (1.3333 / 0.79) − 0.325 ≈ 1.363, so wider screens move the row to a
		// larger x.
		posX = ((windowW / windowH) / 0.79f) - 0.325f;
		// The whole position is replaced each frame using the y from Start, so any vertical or
		// horizontal move made elsewhere is undone by the next Update.
		transform.position = new Vector3(posX,posY,posZ);

		// This is the same split as in Start, repeated so that any change to mmEHPLiveCount since
		// the last frame is shown. Both copies compute the same parts for the same count.
		mmEHPOnes = mmEHPLiveCount % 10;
		mmEHPTens = mmEHPLiveCount % 100 - mmEHPOnes;
		mmEHPHunds = mmEHPLiveCount % 1000 - mmEHPTens - mmEHPOnes;
		mmEHPThous = mmEHPLiveCount % 10000 - mmEHPHunds - mmEHPTens - mmEHPOnes;
		mmEHPTenThous = mmEHPLiveCount % 100000 - mmEHPThous - mmEHPHunds - mmEHPTens - mmEHPOnes;
		mmEHPHundThous = mmEHPLiveCount % 1000000 - mmEHPTenThous - mmEHPThous - mmEHPHunds - mmEHPTens - mmEHPOnes;
		mmEHPMillions = mmEHPLiveCount % 10000000 - mmEHPHundThous - mmEHPTenThous - mmEHPThous - mmEHPHunds - mmEHPTens - mmEHPOnes;
		mmEHPTenMillions = mmEHPLiveCount % 100000000 - mmEHPMillions - mmEHPHundThous - mmEHPTenThous - mmEHPThous - mmEHPHunds - mmEHPTens - mmEHPOnes;		
		mmEHPHundMillions = mmEHPLiveCount % 1000000000 - mmEHPTenMillions - mmEHPMillions - mmEHPHundThous - mmEHPTenThous - mmEHPThous - mmEHPHunds - mmEHPTens - mmEHPOnes;		
		mmEHPBillions = mmEHPLiveCount % 10000000000 - mmEHPHundMillions - mmEHPTenMillions - mmEHPMillions - mmEHPHundThous - mmEHPTenThous - mmEHPThous - mmEHPHunds - mmEHPTens - mmEHPOnes;
		mmEHPTenBillions = mmEHPLiveCount % 100000000000 - mmEHPBillions - mmEHPHundMillions - mmEHPTenMillions - mmEHPMillions - mmEHPHundThous - mmEHPTenThous - mmEHPThous - mmEHPHunds - mmEHPTens - mmEHPOnes;
		mmEHPHundBillions = mmEHPLiveCount % 1000000000000 - mmEHPTenBillions  - mmEHPBillions - mmEHPHundMillions - mmEHPTenMillions - mmEHPMillions - mmEHPHundThous - mmEHPTenThous - mmEHPThous - mmEHPHunds - mmEHPTens - mmEHPOnes;
		mmEHPTrillions = mmEHPLiveCount % 10000000000000 - mmEHPHundBillions - mmEHPTenBillions - mmEHPBillions - mmEHPHundMillions - mmEHPTenMillions - mmEHPMillions - mmEHPHundThous - mmEHPTenThous - mmEHPThous - mmEHPHunds - mmEHPTens - mmEHPOnes;
		mmEHPTenTrillions = mmEHPLiveCount % 100000000000000 - mmEHPTrillions - mmEHPHundBillions - mmEHPTenBillions - mmEHPBillions - mmEHPHundMillions - mmEHPTenMillions - mmEHPMillions - mmEHPHundThous - mmEHPTenThous - mmEHPThous - mmEHPHunds - mmEHPTens - mmEHPOnes;
		mmEHPHundTrillions = mmEHPLiveCount % 1000000000000000 - mmEHPTenTrillions - mmEHPTrillions - mmEHPHundBillions - mmEHPTenBillions - mmEHPBillions - mmEHPHundMillions - mmEHPTenMillions - mmEHPMillions - mmEHPHundThous - mmEHPTenThous - mmEHPThous - mmEHPHunds - mmEHPTens - mmEHPOnes;
		
		// For 90 the ones part is 0, so mmEHPZer is shown even though the tens place carries the
		// 9.
		if(mmEHPOnes == 0) {
			mmEHPOnesChange.sprite = mmEHPZer;
		}
		if(mmEHPOnes == 1) {
			mmEHPOnesChange.sprite = mmEHPOne;
		}
		if(mmEHPOnes == 2) {
			mmEHPOnesChange.sprite = mmEHPTwo;
		}
		if(mmEHPOnes == 3) {
			mmEHPOnesChange.sprite = mmEHPThr;
		}
		if(mmEHPOnes == 4) {
			mmEHPOnesChange.sprite = mmEHPFor;
		}
		if(mmEHPOnes == 5) {
			mmEHPOnesChange.sprite = mmEHPFiv;
		}
		if(mmEHPOnes == 6) {
			mmEHPOnesChange.sprite = mmEHPSix;
		}
		if(mmEHPOnes == 7) {
			mmEHPOnesChange.sprite = mmEHPSev;
		}
		if(mmEHPOnes == 8) {
			mmEHPOnesChange.sprite = mmEHPEig;
		}
		if(mmEHPOnes == 9) {
			mmEHPOnesChange.sprite = mmEHPNin;
		}
		
		// When the count goes from 9 to 10, this renderer changes in one frame. It was blank (part
		// 0 and 9 < 10), and it becomes mmEHPOne as the part jumps from 0 to 10.
		if(mmEHPTens == 0 && mmEHPLiveCount < 10) {
			mmEHPTensChange.sprite = mmEHPNone;
		}
		if(mmEHPTens == 0 && mmEHPLiveCount > 10) {
			mmEHPTensChange.sprite = mmEHPZer;
		}
		if(mmEHPTens == 10) {
			mmEHPTensChange.sprite = mmEHPOne;
		}
		if(mmEHPTens == 20) {
			mmEHPTensChange.sprite = mmEHPTwo;
		}
		if(mmEHPTens == 30) {
			mmEHPTensChange.sprite = mmEHPThr;
		}
		if(mmEHPTens == 40) {
			mmEHPTensChange.sprite = mmEHPFor;
		}
		if(mmEHPTens == 50) {
			mmEHPTensChange.sprite = mmEHPFiv;
		}
		if(mmEHPTens == 60) {
			mmEHPTensChange.sprite = mmEHPSix;
		}
		if(mmEHPTens == 70) {
			mmEHPTensChange.sprite = mmEHPSev;
		}
		if(mmEHPTens == 80) {
			mmEHPTensChange.sprite = mmEHPEig;
		}
		if(mmEHPTens == 90) {
			mmEHPTensChange.sprite = mmEHPNin;
		}
		
		// When the count falls, for example from 100 to 99, the hundreds part drops to 0 and 99 <
		// 100, so this place is blanked again. The row shrinks as well as grows.
		if(mmEHPHunds == 0 && mmEHPLiveCount < 100) {
			mmEHPHundsChange.sprite = mmEHPNone;
		}
		if(mmEHPHunds == 0 && mmEHPLiveCount > 100) {
			mmEHPHundsChange.sprite = mmEHPZer;
		}
		if(mmEHPHunds == 100) {
			mmEHPHundsChange.sprite = mmEHPOne;
		}
		if(mmEHPHunds == 200) {
			mmEHPHundsChange.sprite = mmEHPTwo;
		}
		if(mmEHPHunds == 300) {
			mmEHPHundsChange.sprite = mmEHPThr;
		}
		if(mmEHPHunds == 400) {
			mmEHPHundsChange.sprite = mmEHPFor;
		}
		if(mmEHPHunds == 500) {
			mmEHPHundsChange.sprite = mmEHPFiv;
		}
		if(mmEHPHunds == 600) {
			mmEHPHundsChange.sprite = mmEHPSix;
		}
		if(mmEHPHunds == 700) {
			mmEHPHundsChange.sprite = mmEHPSev;
		}
		if(mmEHPHunds == 800) {
			mmEHPHundsChange.sprite = mmEHPEig;
		}
		if(mmEHPHunds == 900) {
			mmEHPHundsChange.sprite = mmEHPNin;
		}
		
		// For 3,007 the thousands part is 3,007 − 0 − 0 − 7 = 3,000, which selects mmEHPThr, while
		// the hundreds and tens places show zero sprites.
		if(mmEHPThous == 0 && mmEHPLiveCount < 1000) {
			mmEHPThousChange.sprite = mmEHPNone;
		}
		if(mmEHPThous == 0 && mmEHPLiveCount > 1000) {
			mmEHPThousChange.sprite = mmEHPZer;
		}
		if(mmEHPThous == 1000) {
			mmEHPThousChange.sprite = mmEHPOne;
		}
		if(mmEHPThous == 2000) {
			mmEHPThousChange.sprite = mmEHPTwo;
		}
		if(mmEHPThous == 3000) {
			mmEHPThousChange.sprite = mmEHPThr;
		}
		if(mmEHPThous == 4000) {
			mmEHPThousChange.sprite = mmEHPFor;
		}
		if(mmEHPThous == 5000) {
			mmEHPThousChange.sprite = mmEHPFiv;
		}
		if(mmEHPThous == 6000) {
			mmEHPThousChange.sprite = mmEHPSix;
		}
		if(mmEHPThous == 7000) {
			mmEHPThousChange.sprite = mmEHPSev;
		}
		if(mmEHPThous == 8000) {
			mmEHPThousChange.sprite = mmEHPEig;
		}
		if(mmEHPThous == 9000) {
			mmEHPThousChange.sprite = mmEHPNin;
		}
		
		// Every test in these blocks runs each frame: 10 for the ones place and 11 for each of the
		// other fourteen, so 164 if-tests per frame whatever the count.
		if(mmEHPTenThous == 0 && mmEHPLiveCount < 10000) {
			mmEHPTenThousChange.sprite = mmEHPNone;
		}
		if(mmEHPTenThous == 0 && mmEHPLiveCount > 10000) {
			mmEHPTenThousChange.sprite = mmEHPZer;
		}
		if(mmEHPTenThous == 10000) {
			mmEHPTenThousChange.sprite = mmEHPOne;
		}
		if(mmEHPTenThous == 20000) {
			mmEHPTenThousChange.sprite = mmEHPTwo;
		}
		if(mmEHPTenThous == 30000) {
			mmEHPTenThousChange.sprite = mmEHPThr;
		}
		if(mmEHPTenThous == 40000) {
			mmEHPTenThousChange.sprite = mmEHPFor;
		}
		if(mmEHPTenThous == 50000) {
			mmEHPTenThousChange.sprite = mmEHPFiv;
		}
		if(mmEHPTenThous == 60000) {
			mmEHPTenThousChange.sprite = mmEHPSix;
		}
		if(mmEHPTenThous == 70000) {
			mmEHPTenThousChange.sprite = mmEHPSev;
		}
		if(mmEHPTenThous == 80000) {
			mmEHPTenThousChange.sprite = mmEHPEig;
		}
		if(mmEHPTenThous == 90000) {
			mmEHPTenThousChange.sprite = mmEHPNin;
		}
		
		// For 400,001 the hundred-thousands part is 400,000, which selects mmEHPFor. The four
		// places between it and the ones place draw zero sprites.
		if(mmEHPHundThous == 0 && mmEHPLiveCount < 100000) {
			mmEHPHundThousChange.sprite = mmEHPNone;
		}
		if(mmEHPHundThous == 0 && mmEHPLiveCount > 100000) {
			mmEHPHundThousChange.sprite = mmEHPZer;
		}
		if(mmEHPHundThous == 100000) {
			mmEHPHundThousChange.sprite = mmEHPOne;
		}
		if(mmEHPHundThous == 200000) {
			mmEHPHundThousChange.sprite = mmEHPTwo;
		}
		if(mmEHPHundThous == 300000) {
			mmEHPHundThousChange.sprite = mmEHPThr;
		}
		if(mmEHPHundThous == 400000) {
			mmEHPHundThousChange.sprite = mmEHPFor;
		}
		if(mmEHPHundThous == 500000) {
			mmEHPHundThousChange.sprite = mmEHPFiv;
		}
		if(mmEHPHundThous == 600000) {
			mmEHPHundThousChange.sprite = mmEHPSix;
		}
		if(mmEHPHundThous == 700000) {
			mmEHPHundThousChange.sprite = mmEHPSev;
		}
		if(mmEHPHundThous == 800000) {
			mmEHPHundThousChange.sprite = mmEHPEig;
		}
		if(mmEHPHundThous == 900000) {
			mmEHPHundThousChange.sprite = mmEHPNin;
		}
		
		// When the count goes from 999,999 to 1,000,000, this place switches from blank to
		// mmEHPOne. All six lower places switch from mmEHPNin to mmEHPZer in the same frame.
		if(mmEHPMillions == 0 && mmEHPLiveCount < 1000000) {
			mmEHPMillionsChange.sprite = mmEHPNone;
		}
		if(mmEHPMillions == 0 && mmEHPLiveCount > 1000000) {
			mmEHPMillionsChange.sprite = mmEHPZer;
		}
		if(mmEHPMillions == 1000000) {
			mmEHPMillionsChange.sprite = mmEHPOne;
		}
		if(mmEHPMillions == 2000000) {
			mmEHPMillionsChange.sprite = mmEHPTwo;
		}
		if(mmEHPMillions == 3000000) {
			mmEHPMillionsChange.sprite = mmEHPThr;
		}
		if(mmEHPMillions == 4000000) {
			mmEHPMillionsChange.sprite = mmEHPFor;
		}
		if(mmEHPMillions == 5000000) {
			mmEHPMillionsChange.sprite = mmEHPFiv;
		}
		if(mmEHPMillions == 6000000) {
			mmEHPMillionsChange.sprite = mmEHPSix;
		}
		if(mmEHPMillions == 7000000) {
			mmEHPMillionsChange.sprite = mmEHPSev;
		}
		if(mmEHPMillions == 8000000) {
			mmEHPMillionsChange.sprite = mmEHPEig;
		}
		if(mmEHPMillions == 9000000) {
			mmEHPMillionsChange.sprite = mmEHPNin;
		}
		
		// For 60,000,001 the ten-millions part is 60,000,000, which selects mmEHPSix, with six
		// zero sprites before the final mmEHPOne.
		if(mmEHPTenMillions == 0 && mmEHPLiveCount < 10000000) {
			mmEHPTenMillionsChange.sprite = mmEHPNone;
		}
		if(mmEHPTenMillions == 0 && mmEHPLiveCount > 10000000) {
			mmEHPTenMillionsChange.sprite = mmEHPZer;
		}
		if(mmEHPTenMillions == 10000000) {
			mmEHPTenMillionsChange.sprite = mmEHPOne;
		}
		if(mmEHPTenMillions == 20000000) {
			mmEHPTenMillionsChange.sprite = mmEHPTwo;
		}
		if(mmEHPTenMillions == 30000000) {
			mmEHPTenMillionsChange.sprite = mmEHPThr;
		}
		if(mmEHPTenMillions == 40000000) {
			mmEHPTenMillionsChange.sprite = mmEHPFor;
		}
		if(mmEHPTenMillions == 50000000) {
			mmEHPTenMillionsChange.sprite = mmEHPFiv;
		}
		if(mmEHPTenMillions == 60000000) {
			mmEHPTenMillionsChange.sprite = mmEHPSix;
		}
		if(mmEHPTenMillions == 70000000) {
			mmEHPTenMillionsChange.sprite = mmEHPSev;
		}
		if(mmEHPTenMillions == 80000000) {
			mmEHPTenMillionsChange.sprite = mmEHPEig;
		}
		if(mmEHPTenMillions == 90000000) {
			mmEHPTenMillionsChange.sprite = mmEHPNin;
		}
		
		// For 123,456,789 the hundred-millions part is 123,456,789 − 23,456,789 = 100,000,000,
		// which selects mmEHPOne.
		if(mmEHPHundMillions == 0 && mmEHPLiveCount < 100000000) {
			mmEHPHundMillionsChange.sprite = mmEHPNone;
		}
		if(mmEHPHundMillions == 0 && mmEHPLiveCount > 100000000) {
			mmEHPHundMillionsChange.sprite = mmEHPZer;
		}
		if(mmEHPHundMillions == 100000000) {
			mmEHPHundMillionsChange.sprite = mmEHPOne;
		}
		if(mmEHPHundMillions == 200000000) {
			mmEHPHundMillionsChange.sprite = mmEHPTwo;
		}
		if(mmEHPHundMillions == 300000000) {
			mmEHPHundMillionsChange.sprite = mmEHPThr;
		}
		if(mmEHPHundMillions == 400000000) {
			mmEHPHundMillionsChange.sprite = mmEHPFor;
		}
		if(mmEHPHundMillions == 500000000) {
			mmEHPHundMillionsChange.sprite = mmEHPFiv;
		}
		if(mmEHPHundMillions == 600000000) {
			mmEHPHundMillionsChange.sprite = mmEHPSix;
		}
		if(mmEHPHundMillions == 700000000) {
			mmEHPHundMillionsChange.sprite = mmEHPSev;
		}
		if(mmEHPHundMillions == 800000000) {
			mmEHPHundMillionsChange.sprite = mmEHPEig;
		}
		if(mmEHPHundMillions == 900000000) {
			mmEHPHundMillionsChange.sprite = mmEHPNin;
		}
		
		// Counts past int.MaxValue need the long type. For 2,147,483,648 the billions part is
		// 2,147,483,648 − 147,483,648 = 2,000,000,000, which selects mmEHPTwo.
		if(mmEHPBillions == 0 && mmEHPLiveCount < 1000000000) {
			mmEHPBillionsChange.sprite = mmEHPNone;
		}
		if(mmEHPBillions == 0 && mmEHPLiveCount > 1000000000) {
			mmEHPBillionsChange.sprite = mmEHPZer;
		}
		if(mmEHPBillions == 1000000000) {
			mmEHPBillionsChange.sprite = mmEHPOne;
		}
		if(mmEHPBillions == 2000000000) {
			mmEHPBillionsChange.sprite = mmEHPTwo;
		}
		if(mmEHPBillions == 3000000000) {
			mmEHPBillionsChange.sprite = mmEHPThr;
		}
		if(mmEHPBillions == 4000000000) {
			mmEHPBillionsChange.sprite = mmEHPFor;
		}
		if(mmEHPBillions == 5000000000) {
			mmEHPBillionsChange.sprite = mmEHPFiv;
		}
		if(mmEHPBillions == 6000000000) {
			mmEHPBillionsChange.sprite = mmEHPSix;
		}
		if(mmEHPBillions == 7000000000) {
			mmEHPBillionsChange.sprite = mmEHPSev;
		}
		if(mmEHPBillions == 8000000000) {
			mmEHPBillionsChange.sprite = mmEHPEig;
		}
		if(mmEHPBillions == 9000000000) {
			mmEHPBillionsChange.sprite = mmEHPNin;
		}
		
		// For 70,000,000,000 this part is 70,000,000,000, which selects mmEHPSev, while the
		// billions place shows a zero sprite.
		if(mmEHPTenBillions == 0 && mmEHPLiveCount < 10000000000) {
			mmEHPTenBillionsChange.sprite = mmEHPNone;
		}
		if(mmEHPTenBillions == 0 && mmEHPLiveCount > 10000000000) {
			mmEHPTenBillionsChange.sprite = mmEHPZer;
		}
		if(mmEHPTenBillions == 10000000000) {
			mmEHPTenBillionsChange.sprite = mmEHPOne;
		}
		if(mmEHPTenBillions == 20000000000) {
			mmEHPTenBillionsChange.sprite = mmEHPTwo;
		}
		if(mmEHPTenBillions == 30000000000) {
			mmEHPTenBillionsChange.sprite = mmEHPThr;
		}
		if(mmEHPTenBillions == 40000000000) {
			mmEHPTenBillionsChange.sprite = mmEHPFor;
		}
		if(mmEHPTenBillions == 50000000000) {
			mmEHPTenBillionsChange.sprite = mmEHPFiv;
		}
		if(mmEHPTenBillions == 60000000000) {
			mmEHPTenBillionsChange.sprite = mmEHPSix;
		}
		if(mmEHPTenBillions == 70000000000) {
			mmEHPTenBillionsChange.sprite = mmEHPSev;
		}
		if(mmEHPTenBillions == 80000000000) {
			mmEHPTenBillionsChange.sprite = mmEHPEig;
		}
		if(mmEHPTenBillions == 90000000000) {
			mmEHPTenBillionsChange.sprite = mmEHPNin;
		}
		
		// For 800,000,000,001 the hundred-billions part is 800,000,000,000, which selects
		// mmEHPEig. Ten zero sprites fill the places down to the ones.
		if(mmEHPHundBillions == 0 && mmEHPLiveCount < 100000000000) {
			mmEHPHundBillionsChange.sprite = mmEHPNone;
		}
		if(mmEHPHundBillions == 0 && mmEHPLiveCount > 100000000000) {
			mmEHPHundBillionsChange.sprite = mmEHPZer;
		}
		if(mmEHPHundBillions == 100000000000) {
			mmEHPHundBillionsChange.sprite = mmEHPOne;
		}
		if(mmEHPHundBillions == 200000000000) {
			mmEHPHundBillionsChange.sprite = mmEHPTwo;
		}
		if(mmEHPHundBillions == 300000000000) {
			mmEHPHundBillionsChange.sprite = mmEHPThr;
		}
		if(mmEHPHundBillions == 400000000000) {
			mmEHPHundBillionsChange.sprite = mmEHPFor;
		}
		if(mmEHPHundBillions == 500000000000) {
			mmEHPHundBillionsChange.sprite = mmEHPFiv;
		}
		if(mmEHPHundBillions == 600000000000) {
			mmEHPHundBillionsChange.sprite = mmEHPSix;
		}
		if(mmEHPHundBillions == 700000000000) {
			mmEHPHundBillionsChange.sprite = mmEHPSev;
		}
		if(mmEHPHundBillions == 800000000000) {
			mmEHPHundBillionsChange.sprite = mmEHPEig;
		}
		if(mmEHPHundBillions == 900000000000) {
			mmEHPHundBillionsChange.sprite = mmEHPNin;
		}
		
		
		// Up to 999,999,999,999 this place is blank. From 1,000,000,000,000 its part is nonzero
		// and a digit sprite is drawn.
		if(mmEHPTrillions == 0 && mmEHPLiveCount < 1000000000000) {
			mmEHPTrillionsChange.sprite = mmEHPNone;
		}
		if(mmEHPTrillions == 0 && mmEHPLiveCount > 1000000000000) {
			mmEHPTrillionsChange.sprite = mmEHPZer;
		}
		if(mmEHPTrillions == 1000000000000) {
			mmEHPTrillionsChange.sprite = mmEHPOne;
		}
		if(mmEHPTrillions == 2000000000000) {
			mmEHPTrillionsChange.sprite = mmEHPTwo;
		}
		if(mmEHPTrillions == 3000000000000) {
			mmEHPTrillionsChange.sprite = mmEHPThr;
		}
		if(mmEHPTrillions == 4000000000000) {
			mmEHPTrillionsChange.sprite = mmEHPFor;
		}
		if(mmEHPTrillions == 5000000000000) {
			mmEHPTrillionsChange.sprite = mmEHPFiv;
		}
		if(mmEHPTrillions == 6000000000000) {
			mmEHPTrillionsChange.sprite = mmEHPSix;
		}
		if(mmEHPTrillions == 7000000000000) {
			mmEHPTrillionsChange.sprite = mmEHPSev;
		}
		if(mmEHPTrillions == 8000000000000) {
			mmEHPTrillionsChange.sprite = mmEHPEig;
		}
		if(mmEHPTrillions == 9000000000000) {
			mmEHPTrillionsChange.sprite = mmEHPNin;
		}
		
		// For 90,000,000,000,000 this part is 90,000,000,000,000, which selects mmEHPNin. The
		// trillions place shows a zero sprite because the count is above 1,000,000,000,000.
		if(mmEHPTenTrillions == 0 && mmEHPLiveCount < 10000000000000) {
			mmEHPTenTrillionsChange.sprite = mmEHPNone;
		}
		if(mmEHPTenTrillions == 0 && mmEHPLiveCount > 10000000000000) {
			mmEHPTenTrillionsChange.sprite = mmEHPZer;
		}
		if(mmEHPTenTrillions == 10000000000000) {
			mmEHPTenTrillionsChange.sprite = mmEHPOne;
		}
		if(mmEHPTenTrillions == 20000000000000) {
			mmEHPTenTrillionsChange.sprite = mmEHPTwo;
		}
		if(mmEHPTenTrillions == 30000000000000) {
			mmEHPTenTrillionsChange.sprite = mmEHPThr;
		}
		if(mmEHPTenTrillions == 40000000000000) {
			mmEHPTenTrillionsChange.sprite = mmEHPFor;
		}
		if(mmEHPTenTrillions == 50000000000000) {
			mmEHPTenTrillionsChange.sprite = mmEHPFiv;
		}
		if(mmEHPTenTrillions == 60000000000000) {
			mmEHPTenTrillionsChange.sprite = mmEHPSix;
		}
		if(mmEHPTenTrillions == 70000000000000) {
			mmEHPTenTrillionsChange.sprite = mmEHPSev;
		}
		if(mmEHPTenTrillions == 80000000000000) {
			mmEHPTenTrillionsChange.sprite = mmEHPEig;
		}
		if(mmEHPTenTrillions == 90000000000000) {
			mmEHPTenTrillionsChange.sprite = mmEHPNin;
		}
		
		// This is the highest renderer, taken from mmEHPGroup[15] in Start. For
		// 999,999,999,999,999 all fifteen places show mmEHPNin. One more makes every remainder 0
		// while the count exceeds every blank threshold, so all fifteen places show zero sprites.
		if(mmEHPHundTrillions == 0 && mmEHPLiveCount < 100000000000000) {
			mmEHPHundTrillionsChange.sprite = mmEHPNone;
		}
		if(mmEHPHundTrillions == 0 && mmEHPLiveCount > 100000000000000) {
			mmEHPHundTrillionsChange.sprite = mmEHPZer;
		}
		if(mmEHPHundTrillions == 100000000000000) {
			mmEHPHundTrillionsChange.sprite = mmEHPOne;
		}
		if(mmEHPHundTrillions == 200000000000000) {
			mmEHPHundTrillionsChange.sprite = mmEHPTwo;
		}
		if(mmEHPHundTrillions == 300000000000000) {
			mmEHPHundTrillionsChange.sprite = mmEHPThr;
		}
		if(mmEHPHundTrillions == 400000000000000) {
			mmEHPHundTrillionsChange.sprite = mmEHPFor;
		}
		if(mmEHPHundTrillions == 500000000000000) {
			mmEHPHundTrillionsChange.sprite = mmEHPFiv;
		}
		if(mmEHPHundTrillions == 600000000000000) {
			mmEHPHundTrillionsChange.sprite = mmEHPSix;
		}
		if(mmEHPHundTrillions == 700000000000000) {
			mmEHPHundTrillionsChange.sprite = mmEHPSev;
		}
		if(mmEHPHundTrillions == 800000000000000) {
			mmEHPHundTrillionsChange.sprite = mmEHPEig;
		}
		if(mmEHPHundTrillions == 900000000000000) {
			mmEHPHundTrillionsChange.sprite = mmEHPNin;
		}
	}
}
