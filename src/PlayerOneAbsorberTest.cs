/*
 * Shows player one's shield icon from slots 2 and 3 of ScoreCount.PlayerOneShieldBool, set in
 * Start and refreshed every frame.
 */
using UnityEngine;

public class PlayerOneAbsorberTest : MonoBehaviour {

	private static SpriteRenderer abShieldTest;
		public Sprite abShieldNone;
		public Sprite abShieldIcon;
		public Sprite phShieldIcon;

	void Start()
	{
		abShieldTest = GetComponent<SpriteRenderer>();
			if (!ScoreCount.PlayerOneShieldBool[3] && !ScoreCount.PlayerOneShieldBool[2])
			{
				abShieldTest.sprite = abShieldNone;
			}
		
			if (ScoreCount.PlayerOneShieldBool[3] && !ScoreCount.PlayerOneShieldBool[2])
			{
				abShieldTest.sprite = abShieldIcon;
			}
	
			if (ScoreCount.PlayerOneShieldBool[2] && !ScoreCount.PlayerOneShieldBool[3])
			{
				abShieldTest.sprite = phShieldIcon;
			}
	}
	
	void Update()
	{
		// When both slots are true no branch matches and the sprite keeps its last value. Each
		// single true slot picks its own icon.
		if (!ScoreCount.PlayerOneShieldBool[3] && !ScoreCount.PlayerOneShieldBool[2])
		{
			abShieldTest.sprite = abShieldNone;
		}
		
		if (ScoreCount.PlayerOneShieldBool[3] && !ScoreCount.PlayerOneShieldBool[2])
		{
			abShieldTest.sprite = abShieldIcon;
		}
		
		if (ScoreCount.PlayerOneShieldBool[2] && !ScoreCount.PlayerOneShieldBool[3])
		{
			abShieldTest.sprite = phShieldIcon;
		}
	}
}
