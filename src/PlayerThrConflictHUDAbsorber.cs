/*
 * Shows the third player's conflict HUD shield icon, chosen at start and on every frame from
 * ScoreCount.PlayerThrShieldBool. It shows no icon when flags 3 and 2 are both off, the absorber
 * icon when only 3 is set, and the phase icon when only 2 is set.
 */
using UnityEngine;

public class PlayerThrConflictHUDAbsorber : MonoBehaviour
{
	private static SpriteRenderer PlThrCHUDAbS;
	public Sprite PlThrCHUDAbShieldNone;
	public Sprite PlThrCHUDAbShieldIcon;
	public Sprite PlThrCHUDPhShieldIcon;

	void Start()
	{

		PlThrCHUDAbS = GetComponent<SpriteRenderer>();

		if (!ScoreCount.PlayerThrShieldBool[3] && !ScoreCount.PlayerThrShieldBool[2])
		{
			PlThrCHUDAbS.sprite = PlThrCHUDAbShieldNone;
		}
		if (ScoreCount.PlayerThrShieldBool[3] && !ScoreCount.PlayerThrShieldBool[2])
		{
			PlThrCHUDAbS.sprite = PlThrCHUDAbShieldIcon;
		}
		if (ScoreCount.PlayerThrShieldBool[2] && !ScoreCount.PlayerThrShieldBool[3])
		{
			PlThrCHUDAbS.sprite = PlThrCHUDPhShieldIcon;
		}

	}
	void Update()
	{

		// When flags 3 and 2 are both true, none of the cases match and the sprite keeps its last
		// value.
		if (!ScoreCount.PlayerThrShieldBool[3] && !ScoreCount.PlayerThrShieldBool[2])
		{
			PlThrCHUDAbS.sprite = PlThrCHUDAbShieldNone;
		}
		if (ScoreCount.PlayerThrShieldBool[3] && !ScoreCount.PlayerThrShieldBool[2])
		{
			PlThrCHUDAbS.sprite = PlThrCHUDAbShieldIcon;
		}
		if (ScoreCount.PlayerThrShieldBool[2] && !ScoreCount.PlayerThrShieldBool[3])
		{
			PlThrCHUDAbS.sprite = PlThrCHUDPhShieldIcon;
		}
	}
}
