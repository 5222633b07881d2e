/*
 * Shows a fixed meter sprite at half opacity only while ScoreCount.PlayerThrEnergySwitch is 2, and
 * fully transparent while it is below 2. Any value above 2 leaves the last colour in place.
 */
using UnityEngine;

public class debugDisplayPlayerThrDarkEnergyMeter : MonoBehaviour {

	public Sprite debugDisplayPlayerThrDarkEnergyMeterSprite;
	
	/// <summary>
	/// Being static, this renderer is shared by all instances.
	/// </summary>
	static private SpriteRenderer debugDisplayPlayerThrDarkEnergyMeterSelect;
	// Use this for initialization
	void Start () {
		
		debugDisplayPlayerThrDarkEnergyMeterSelect = GetComponent<SpriteRenderer>();
		
		// A sprite already set on the renderer is kept, and the assigned one fills in only when it
		// is empty.
		if (debugDisplayPlayerThrDarkEnergyMeterSelect.sprite == null)
		{
			debugDisplayPlayerThrDarkEnergyMeterSelect.sprite = debugDisplayPlayerThrDarkEnergyMeterSprite;
		}
	}
	
	// Update is called once per frame
	void Update () {
		DebugDisplayPlayerThrDarkEnergyMeterChange ();
	}
	
	void DebugDisplayPlayerThrDarkEnergyMeterChange ()
	{
		if (ScoreCount.PlayerThrEnergySwitch < 2)
		{
			// An alpha of 0 hides the sprite without disabling the object.
			debugDisplayPlayerThrDarkEnergyMeterSelect.color = new Color(1f, 1f, 1f, 0f);
		}

		if (ScoreCount.PlayerThrEnergySwitch == 2)
		{
			debugDisplayPlayerThrDarkEnergyMeterSelect.color = new Color(1f, 1f, 1f, 0.5f);
		}
	}
}
