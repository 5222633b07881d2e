/*
 * Chooses a health meter sprite from a shared health value and keeps the meter's parent placed by
 * screen shape. Each frame Update first picks one of twenty-one sprites by reading
 * conflictModeCount.cyloStats[0,0] in bands of 100. It then clamps that value to 2000 and sets the
 * parent's x from the aspect ratio. Start caches the SpriteRenderer that every sprite swap writes
 * to.
 */
using UnityEngine;

public class cyloGreenRedHealthMeter : MonoBehaviour {
	/// <summary>
	/// Sprites are set in the Inspector, one per band. The suffix runs from 100, shown for exactly
	/// 2000, down to 000, shown for anything under 100.
	/// </summary>
	public Sprite cGRhealth100;
	public Sprite cGRhealth095;
	public Sprite cGRhealth090;
	public Sprite cGRhealth085;
	public Sprite cGRhealth080;
	public Sprite cGRhealth075;
	public Sprite cGRhealth070;
	public Sprite cGRhealth065;
	public Sprite cGRhealth060;
	public Sprite cGRhealth055;
	public Sprite cGRhealth050;
	public Sprite cGRhealth045;
	public Sprite cGRhealth040;
	public Sprite cGRhealth035;
	public Sprite cGRhealth030;
	public Sprite cGRhealth025;
	public Sprite cGRhealth020;
	public Sprite cGRhealth015;
	public Sprite cGRhealth010;
	public Sprite cGRhealth005;
	public Sprite cGRhealth000;
	/// <summary>
	/// This field is static, so all instances share one renderer reference, and whichever instance
	/// runs Start last owns the sprite that changes.
	/// </summary>
	static SpriteRenderer cGRhealthMeterChange;

	/// <summary>
	/// These are refreshed from the screen and parent every frame. Only posX is recomputed; y and z
	/// pass through unchanged.
	/// </summary>
	private float windowW;
	private float windowH;
	private float posX;
	private float posY;
	private float posZ;

	void Start () {
		windowW = Screen.width;
		windowH = Screen.height;
		posX = transform.parent.position.x;
		posY = transform.parent.position.y;
		posZ = transform.parent.position.z;
				
		cGRhealthMeterChange = GetComponent<SpriteRenderer> ();

		// A renderer with no sprite starts on the 75 percent image until the first Update picks
		// the real band.
		if (cGRhealthMeterChange.sprite == null) {
			cGRhealthMeterChange.sprite = cGRhealth075;
		}
	}

	void Update () {
		ChangecGRhealthMeterSprite ();

		// The clamp runs after the sprite choice. A value above 2000 matches no band in that frame
		// and keeps the previous sprite, and the next frame sees exactly 2000 and shows the full
		// image.
		if (conflictModeCount.cyloStats [0, 0] > 2000f) {
			conflictModeCount.cyloStats [0, 0] = 2000f;
		}

		windowW = Screen.width;
		windowH = Screen.height;
		posX = transform.parent.position.x;
		posY = transform.parent.position.y;
		posZ = transform.parent.position.z;

		// X depends only on aspect ratio. At 16:9, 1.778 / -0.54 + 0.3 gives about -2.99, so wider
		// screens push the meter further left.
		posX = ((windowW / windowH) / -0.54f) + 0.3f;

		transform.parent.position = new Vector3 (posX, posY, posZ);
	}

	/// <summary>
	/// Bands are half-open, with the lower bound inclusive, and they never overlap, so at most one
	/// branch assigns. For example, 1450 satisfies only 1400 &lt;= v &lt; 1500 and shows
	/// cGRhealth070. Negative values fall into the final under-100 branch.
	/// </summary>
	private void ChangecGRhealthMeterSprite() {
		if (conflictModeCount.cyloStats [0, 0] == 2000f) {
			cGRhealthMeterChange.sprite = cGRhealth100;
		}

		if ((conflictModeCount.cyloStats [0, 0] >= 1900f) && (conflictModeCount.cyloStats [0, 0] <  2000f)) {
			cGRhealthMeterChange.sprite = cGRhealth095;
		}

		if ((conflictModeCount.cyloStats [0, 0] >= 1800f) && (conflictModeCount.cyloStats [0, 0] <  1900f)) {
			cGRhealthMeterChange.sprite = cGRhealth090;
		}

		if ((conflictModeCount.cyloStats [0, 0] >= 1700f) && (conflictModeCount.cyloStats [0, 0] <  1800f)) {
			cGRhealthMeterChange.sprite = cGRhealth085;
		}

		if ((conflictModeCount.cyloStats [0, 0] >= 1600f) && (conflictModeCount.cyloStats [0, 0] <  1700f)) {
			cGRhealthMeterChange.sprite = cGRhealth080;
		}

		if ((conflictModeCount.cyloStats [0, 0] >= 1500f) && (conflictModeCount.cyloStats [0, 0] <  1600f)) {
			cGRhealthMeterChange.sprite = cGRhealth075;
		}

		if ((conflictModeCount.cyloStats [0, 0] >= 1400f) && (conflictModeCount.cyloStats [0, 0] <  1500f)) {
			cGRhealthMeterChange.sprite = cGRhealth070;
		}

		if ((conflictModeCount.cyloStats [0, 0] >= 1300f) && (conflictModeCount.cyloStats [0, 0] <  1400f)) {
			cGRhealthMeterChange.sprite = cGRhealth065;
		}

		if ((conflictModeCount.cyloStats [0, 0] >= 1200f) && (conflictModeCount.cyloStats [0, 0] <  1300f)) {
			cGRhealthMeterChange.sprite = cGRhealth060;
		}

		if ((conflictModeCount.cyloStats [0, 0] >= 1100f) && (conflictModeCount.cyloStats [0, 0] <  1200f)) {
			cGRhealthMeterChange.sprite = cGRhealth055;
		}

		if ((conflictModeCount.cyloStats [0, 0] >= 1000f) && (conflictModeCount.cyloStats [0, 0] <  1100f)) {
			cGRhealthMeterChange.sprite = cGRhealth050;
		}

		if ((conflictModeCount.cyloStats [0, 0] >= 900f) && (conflictModeCount.cyloStats [0, 0] <  1000f)) {
			cGRhealthMeterChange.sprite = cGRhealth045;
		}

		if ((conflictModeCount.cyloStats [0, 0] >= 800f) && (conflictModeCount.cyloStats [0, 0] <  900f)) {
			cGRhealthMeterChange.sprite = cGRhealth040;
		}

		if ((conflictModeCount.cyloStats [0, 0] >= 700f) && (conflictModeCount.cyloStats [0, 0] <  800f)) {
			cGRhealthMeterChange.sprite = cGRhealth035;
		}

		if ((conflictModeCount.cyloStats [0, 0] >= 600f) && (conflictModeCount.cyloStats [0, 0] <  700f)) {
			cGRhealthMeterChange.sprite = cGRhealth030;
		}

		if ((conflictModeCount.cyloStats [0, 0] >= 500f) && (conflictModeCount.cyloStats [0, 0] <  600f)) {
			cGRhealthMeterChange.sprite = cGRhealth025;
		}

		if ((conflictModeCount.cyloStats [0, 0] >= 400f) && (conflictModeCount.cyloStats [0, 0] <  500f)) {
			cGRhealthMeterChange.sprite = cGRhealth020;
		}

		if ((conflictModeCount.cyloStats [0, 0] >= 300f) && (conflictModeCount.cyloStats [0, 0] <  400f)) {
			cGRhealthMeterChange.sprite = cGRhealth015;
		}

		if ((conflictModeCount.cyloStats [0, 0] >= 200f) && (conflictModeCount.cyloStats [0, 0] <  300f)) {
			cGRhealthMeterChange.sprite = cGRhealth010;
		}

		if ((conflictModeCount.cyloStats [0, 0] >= 100f) && (conflictModeCount.cyloStats [0, 0] <  200f)) {
			cGRhealthMeterChange.sprite = cGRhealth005;
		}

		if (conflictModeCount.cyloStats [0, 0] < 100f) {
			cGRhealthMeterChange.sprite = cGRhealth000;
		}
	}
}
