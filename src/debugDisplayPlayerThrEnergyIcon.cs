/*
 * Switches this renderer between the normal energy icon and the dark-energy icon from
 * ScoreCount.PlayerThrEnergySwitch. Values below 2 show normal energy, exactly 2 shows dark
 * energy, and higher values leave the current icon.
 */
using UnityEngine;

public class debugDisplayPlayerThrEnergyIcon : MonoBehaviour {

	public Sprite debugDisplayPlayerThrEnergy;
	public Sprite debugDisplayPlayerThrDarkEnergy;
	
	/// <summary>
	/// Being static, this renderer is shared by all instances.
	/// </summary>
	static private SpriteRenderer debugDisplayPlayerThrEnergySelect;
	// Use this for initialization
	void Start () {
		
		debugDisplayPlayerThrEnergySelect = GetComponent<SpriteRenderer>();
		
		// A sprite already set on the renderer is kept, and the normal icon fills in only when it
		// is empty.
		if (debugDisplayPlayerThrEnergySelect.sprite == null)
		{
			debugDisplayPlayerThrEnergySelect.sprite = debugDisplayPlayerThrEnergy;
		}
	}
	
	// Update is called once per frame
	void Update () {
		ChangeDebugDisplayPlayerThrEnergySprite();
	}
	
	void ChangeDebugDisplayPlayerThrEnergySprite ()
	{
		if (ScoreCount.PlayerThrEnergySwitch < 2)
		{
			debugDisplayPlayerThrEnergySelect.sprite = debugDisplayPlayerThrEnergy;
		}
		
		if (ScoreCount.PlayerThrEnergySwitch == 2)
		{
			debugDisplayPlayerThrEnergySelect.sprite = debugDisplayPlayerThrDarkEnergy;
		}
	}
}
