/*
 * Shows a health bar by picking one of 21 sprites from the value in conflictModeCount.cyloStats[1,
 * 0], and places the meter's parent at an X position derived from the screen's aspect ratio. Start
 * caches the SpriteRenderer in a static field and gives it a default sprite if it has none. Each
 * Update first refreshes the sprite, then caps the shared stat at 2000, then recomputes the
 * parent's X from the current window size. The sprite fields are set in the Inspector, from full
 * (100) down to empty (000).
 */
using UnityEngine;

public class cyloBlueVioletHealthMeter : MonoBehaviour {

	/// <summary>
	/// One sprite per 5% step. Each covers a 100-point band of the stat, and the 100 sprite is used
	/// only at exactly 2000.
	/// </summary>
	public Sprite cBVhealth100;
	public Sprite cBVhealth095;
	public Sprite cBVhealth090;
	public Sprite cBVhealth085;
	public Sprite cBVhealth080;
	public Sprite cBVhealth075;
	public Sprite cBVhealth070;
	public Sprite cBVhealth065;
	public Sprite cBVhealth060;
	public Sprite cBVhealth055;
	public Sprite cBVhealth050;
	public Sprite cBVhealth045;
	public Sprite cBVhealth040;
	public Sprite cBVhealth035;
	public Sprite cBVhealth030;
	public Sprite cBVhealth025;
	public Sprite cBVhealth020;
	public Sprite cBVhealth015;
	public Sprite cBVhealth010;
	public Sprite cBVhealth005;
	public Sprite cBVhealth000;

	/// <summary>
	/// Static, so one renderer reference is shared by every instance of this component; Start
	/// assigns it.
	/// </summary>
	static SpriteRenderer cBVhealthMeterChange;	

	/// <summary>
	/// Window size and parent position are read in both Start and Update, and only the Update
	/// values feed the reposition.
	/// </summary>
	float windowW;
	float windowH;

	float posX;
	float posY;
	float posZ;

	void Start () {
		windowW = Screen.width;
		windowH = Screen.height;

		posX = transform.parent.position.x;
		posY = transform.parent.position.y;
		posZ = transform.parent.position.z;
	
		cBVhealthMeterChange = GetComponent<SpriteRenderer>();
		// A sprite already set on the renderer is kept. An empty renderer starts on the 75% sprite
		// until the first Update replaces it.
		if (cBVhealthMeterChange.sprite == null) 
		{
			cBVhealthMeterChange.sprite = cBVhealth075;
		}
	
	}

	void Update () {

		// The sprite is chosen before the clamp below. A stat above 2000 matches no band this
		// frame, so the old sprite stays; the next frame sees exactly 2000 and shows full.
		ChangecBVhealthMeterSprite ();

		if (conflictModeCount.cyloStats [1, 0] > 2000.0f) {
			conflictModeCount.cyloStats [1, 0] = 2000.0f;
		}


		windowW = Screen.width;
		windowH = Screen.height;

		posX = transform.parent.position.x;
		posY = transform.parent.position.y;
		posZ = transform.parent.position.z;

		// X depends only on the aspect ratio, while Y and Z keep the parent's current values.
		// Example: 1920x1080 gives 1.778 / 0.54 = 3.29, minus 0.3 = 2.99; 1280x1024 gives 1.25 /
		// 0.54 - 0.3 = 2.01.
		posX = ((windowW / windowH) / 0.54f) - 0.3f;
		transform.parent.position = new Vector3 (posX, posY, posZ);

	}

		/// <summary>
		/// Maps the stat to a sprite through half-open 100-point bands [low, low+100), plus an
		/// exact match at 2000 and a catch-all below 100. Any number up to 2000 matches exactly one
		/// branch. Example: 1450 falls in 1400–1500 and shows the 070 sprite; 99.9 or any negative
		/// value shows 000.
		/// </summary>
		void ChangecBVhealthMeterSprite()
	{
		//healthmeter stuff
		if (conflictModeCount.cyloStats [1, 0] == 2000.0f) {
			cBVhealthMeterChange.sprite = cBVhealth100;
		}
		if (conflictModeCount.cyloStats [1, 0] >= 1900.0f && conflictModeCount.cyloStats [1, 0] < 2000.0f) {
			cBVhealthMeterChange.sprite = cBVhealth095;
		}
		if (conflictModeCount.cyloStats [1, 0] >= 1800.0f && conflictModeCount.cyloStats [1, 0] < 1900.0f) {
			cBVhealthMeterChange.sprite = cBVhealth090;
		}
		if (conflictModeCount.cyloStats [1, 0] >= 1700.0f && conflictModeCount.cyloStats [1, 0] < 1800.0f) {
			cBVhealthMeterChange.sprite = cBVhealth085;
		}
		if (conflictModeCount.cyloStats [1, 0] >= 1600.0f && conflictModeCount.cyloStats [1, 0] < 1700.0f) {
			cBVhealthMeterChange.sprite = cBVhealth080;
		}
		if (conflictModeCount.cyloStats [1, 0] >= 1500.0f && conflictModeCount.cyloStats [1, 0] < 1600.0f) {
			cBVhealthMeterChange.sprite = cBVhealth075;
		}
		if (conflictModeCount.cyloStats [1, 0] >= 1400.0f && conflictModeCount.cyloStats [1, 0] < 1500.0f) {
			cBVhealthMeterChange.sprite = cBVhealth070;
		}
		if (conflictModeCount.cyloStats [1, 0] >= 1300.0f && conflictModeCount.cyloStats [1, 0] < 1400.0f) {
			cBVhealthMeterChange.sprite = cBVhealth065;
		}
		if (conflictModeCount.cyloStats [1, 0] >= 1200.0f && conflictModeCount.cyloStats [1, 0] < 1300.0f) {
			cBVhealthMeterChange.sprite = cBVhealth060;
		}
		if (conflictModeCount.cyloStats [1, 0] >= 1100.0f && conflictModeCount.cyloStats [1, 0] < 1200.0f) {
			cBVhealthMeterChange.sprite = cBVhealth055;
		}
		if (conflictModeCount.cyloStats [1, 0] >= 1000.0f && conflictModeCount.cyloStats [1, 0] < 1100.0f) {
			cBVhealthMeterChange.sprite = cBVhealth050;
		}
		if (conflictModeCount.cyloStats [1, 0] >= 900.0f && conflictModeCount.cyloStats [1, 0] < 1000.0f) {
			cBVhealthMeterChange.sprite = cBVhealth045;
		}
		if (conflictModeCount.cyloStats [1, 0] >= 800.0f && conflictModeCount.cyloStats [1, 0] < 900.0f) {
			cBVhealthMeterChange.sprite = cBVhealth040;
		}
		if (conflictModeCount.cyloStats [1, 0] >= 700.0f && conflictModeCount.cyloStats [1, 0] < 800.0f) {
			cBVhealthMeterChange.sprite = cBVhealth035;
		}
		if (conflictModeCount.cyloStats [1, 0] >= 600.0f && conflictModeCount.cyloStats [1, 0] < 700.0f) {
			cBVhealthMeterChange.sprite = cBVhealth030;
		}
		if (conflictModeCount.cyloStats [1, 0] >= 500.0f && conflictModeCount.cyloStats [1, 0] < 600.0f) {
			cBVhealthMeterChange.sprite = cBVhealth025;
		}
		if (conflictModeCount.cyloStats [1, 0] >= 400.0f && conflictModeCount.cyloStats [1, 0] < 500.0f) {
			cBVhealthMeterChange.sprite = cBVhealth020;
		}
		if (conflictModeCount.cyloStats [1, 0] >= 300.0f && conflictModeCount.cyloStats [1, 0] < 400.0f) {
			cBVhealthMeterChange.sprite = cBVhealth015;
		}
		if (conflictModeCount.cyloStats [1, 0] >= 200.0f && conflictModeCount.cyloStats [1, 0] < 300.0f) {
			cBVhealthMeterChange.sprite = cBVhealth010;
		}
		if (conflictModeCount.cyloStats [1, 0] >= 100.0f && conflictModeCount.cyloStats [1, 0] < 200.0f) {
			cBVhealthMeterChange.sprite = cBVhealth005;
		}
		if (conflictModeCount.cyloStats [1, 0] < 100.0f) {
			cBVhealthMeterChange.sprite = cBVhealth000;
		}
	}

}
