/*
 * Shows a 21-step energy bar in 5-point bands, driven by ScoreCount.debugPlayerThrEnergy. Update
 * picks the sprite first and then copies ScoreCount.PlayerThrEnergy into that field. Because of
 * that order, the bar reflects the value from the previous frame. Values above 100 or below 0
 * match no band and leave the sprite unchanged.
 */
using UnityEngine;

public class debugDisplayPlayerThrEnergy : MonoBehaviour {

	/// <summary>
	/// Each sprite is named after the lower bound of its band, except 100, which stands only for
	/// exactly 100.
	/// </summary>
	public Sprite debugDisplayPlayerThrEnergy100;
	public Sprite debugDisplayPlayerThrEnergy095;
	public Sprite debugDisplayPlayerThrEnergy090;
	public Sprite debugDisplayPlayerThrEnergy085;
	public Sprite debugDisplayPlayerThrEnergy080;
	public Sprite debugDisplayPlayerThrEnergy075;
	public Sprite debugDisplayPlayerThrEnergy070;
	public Sprite debugDisplayPlayerThrEnergy065;
	public Sprite debugDisplayPlayerThrEnergy060;
	public Sprite debugDisplayPlayerThrEnergy055;
	public Sprite debugDisplayPlayerThrEnergy050;
	public Sprite debugDisplayPlayerThrEnergy045;
	public Sprite debugDisplayPlayerThrEnergy040;
	public Sprite debugDisplayPlayerThrEnergy035;
	public Sprite debugDisplayPlayerThrEnergy030;
	public Sprite debugDisplayPlayerThrEnergy025;
	public Sprite debugDisplayPlayerThrEnergy020;
	public Sprite debugDisplayPlayerThrEnergy015;
	public Sprite debugDisplayPlayerThrEnergy010;
	public Sprite debugDisplayPlayerThrEnergy005;
	public Sprite debugDisplayPlayerThrEnergy000;

	/// <summary>
	/// Being static, this renderer is shared by all instances.
	/// </summary>
	static private SpriteRenderer debugDisplayPlayerThrEnergySelect;
	
	// Use this for initialization
	void Start () {
		
		debugDisplayPlayerThrEnergySelect = GetComponent<SpriteRenderer>();
		
		// The 75 sprite is only a starting image when the renderer has none. The first Update
		// replaces it once the value lies within 0 to 100.
		if (debugDisplayPlayerThrEnergySelect.sprite == null)
		{
			debugDisplayPlayerThrEnergySelect.sprite = debugDisplayPlayerThrEnergy075;
		}
	}
	
	// Update is called once per frame
	void Update () {
		
		ChangeDebugDisplayPlayerThrEnergyMeterSprite();

		// This copy follows the sprite choice, so a change in PlayerThrEnergy shows on screen one
		// frame later.
		ScoreCount.debugPlayerThrEnergy = ScoreCount.PlayerThrEnergy;
	}
	
	void ChangeDebugDisplayPlayerThrEnergyMeterSprite ()
	{
		// Only exactly 100 matches here. A value such as 105 falls through every band.
		if (ScoreCount.debugPlayerThrEnergy == 100)
		{
			debugDisplayPlayerThrEnergySelect.sprite = debugDisplayPlayerThrEnergy100;
		}
		
		// The bands are half-open, with the lower bound included and the upper excluded, so
		// exactly one band matches any value from 0 to below 100. For example, 62 satisfies 60 ≤
		// 62 < 65 and shows the 060 sprite.
		if (ScoreCount.debugPlayerThrEnergy >= 95 && ScoreCount.debugPlayerThrEnergy < 100)
		{
			debugDisplayPlayerThrEnergySelect.sprite = debugDisplayPlayerThrEnergy095;
		}
		
		if (ScoreCount.debugPlayerThrEnergy >= 90 && ScoreCount.debugPlayerThrEnergy < 95)
		{
			debugDisplayPlayerThrEnergySelect.sprite = debugDisplayPlayerThrEnergy090;
		}
		
		if (ScoreCount.debugPlayerThrEnergy >= 85 && ScoreCount.debugPlayerThrEnergy < 90)
		{
			debugDisplayPlayerThrEnergySelect.sprite = debugDisplayPlayerThrEnergy085;
		}
		
		if (ScoreCount.debugPlayerThrEnergy >= 80 && ScoreCount.debugPlayerThrEnergy < 85)
		{
			debugDisplayPlayerThrEnergySelect.sprite = debugDisplayPlayerThrEnergy080;
		}
		
		if (ScoreCount.debugPlayerThrEnergy >= 75 && ScoreCount.debugPlayerThrEnergy < 80)
		{
			debugDisplayPlayerThrEnergySelect.sprite = debugDisplayPlayerThrEnergy075;
		}
		
		if (ScoreCount.debugPlayerThrEnergy >= 70 && ScoreCount.debugPlayerThrEnergy < 75)
		{
			debugDisplayPlayerThrEnergySelect.sprite = debugDisplayPlayerThrEnergy070;
		}
		
		if (ScoreCount.debugPlayerThrEnergy >= 65 && ScoreCount.debugPlayerThrEnergy < 70)
		{
			debugDisplayPlayerThrEnergySelect.sprite = debugDisplayPlayerThrEnergy065;
		}
		
		if (ScoreCount.debugPlayerThrEnergy >= 60 && ScoreCount.debugPlayerThrEnergy < 65)
		{
			debugDisplayPlayerThrEnergySelect.sprite = debugDisplayPlayerThrEnergy060;
		}
		
		if (ScoreCount.debugPlayerThrEnergy >= 55 && ScoreCount.debugPlayerThrEnergy < 60)
		{
			debugDisplayPlayerThrEnergySelect.sprite = debugDisplayPlayerThrEnergy055;
		}
		
		if (ScoreCount.debugPlayerThrEnergy >= 50 && ScoreCount.debugPlayerThrEnergy < 55)
		{
			debugDisplayPlayerThrEnergySelect.sprite = debugDisplayPlayerThrEnergy050;
		}
		
		if (ScoreCount.debugPlayerThrEnergy >= 45 && ScoreCount.debugPlayerThrEnergy < 50)
		{
			debugDisplayPlayerThrEnergySelect.sprite = debugDisplayPlayerThrEnergy045;
		}
		
		if (ScoreCount.debugPlayerThrEnergy >= 40 && ScoreCount.debugPlayerThrEnergy < 45)
		{
			debugDisplayPlayerThrEnergySelect.sprite = debugDisplayPlayerThrEnergy040;
		}
		
		if (ScoreCount.debugPlayerThrEnergy >= 35 && ScoreCount.debugPlayerThrEnergy < 40)
		{
			debugDisplayPlayerThrEnergySelect.sprite = debugDisplayPlayerThrEnergy035;
		}
		
		if (ScoreCount.debugPlayerThrEnergy >= 30 && ScoreCount.debugPlayerThrEnergy < 35)
		{
			debugDisplayPlayerThrEnergySelect.sprite = debugDisplayPlayerThrEnergy030;
		}
		
		if (ScoreCount.debugPlayerThrEnergy >= 25 && ScoreCount.debugPlayerThrEnergy < 30)
		{
			debugDisplayPlayerThrEnergySelect.sprite = debugDisplayPlayerThrEnergy025;
		}
		
		if (ScoreCount.debugPlayerThrEnergy >= 20 && ScoreCount.debugPlayerThrEnergy < 25)
		{
			debugDisplayPlayerThrEnergySelect.sprite = debugDisplayPlayerThrEnergy020;
		}
		
		if (ScoreCount.debugPlayerThrEnergy >= 15 && ScoreCount.debugPlayerThrEnergy < 20)
		{
			debugDisplayPlayerThrEnergySelect.sprite = debugDisplayPlayerThrEnergy015;
		}
		
		if (ScoreCount.debugPlayerThrEnergy >= 10 && ScoreCount.debugPlayerThrEnergy < 15)
		{
			debugDisplayPlayerThrEnergySelect.sprite = debugDisplayPlayerThrEnergy010;
		}
		
		if (ScoreCount.debugPlayerThrEnergy >= 5 && ScoreCount.debugPlayerThrEnergy < 10)
		{
			debugDisplayPlayerThrEnergySelect.sprite = debugDisplayPlayerThrEnergy005;
		}
		
		// This lowest band also covers exactly 0. Negative values match nothing.
		if (ScoreCount.debugPlayerThrEnergy >= 0 && ScoreCount.debugPlayerThrEnergy < 5)
		{
			debugDisplayPlayerThrEnergySelect.sprite = debugDisplayPlayerThrEnergy000;
		}
	}
}
