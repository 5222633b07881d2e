/*
 * Swaps this object's sprite every frame between the active and inactive image, following
 * ScoreCount.debugPlayerTwoActive.
 */
using UnityEngine;

public class colonyDemoActiveP2Num : MonoBehaviour 
{

	public Sprite cDActivePlayerTwo;
	public Sprite cDInactivePlayerTwo;

	/// <summary>
	/// This field is static, so all instances share it, and the last Start to run decides which
	/// renderer all of them update.
	/// </summary>
	private static SpriteRenderer cDActivatePlayerTwo;

	void Start () 
	{
		cDActivatePlayerTwo = GetComponent<SpriteRenderer>();
		
		if (cDActivatePlayerTwo.sprite == null)
		{
			cDActivatePlayerTwo.sprite = cDActivePlayerTwo;
		}
	}

	void Update () 
	{
		ChangeActivePlayerTwo();
	}
	
	void ChangeActivePlayerTwo()
	{
		if (ScoreCount.debugPlayerTwoActive)
		{
			cDActivatePlayerTwo.sprite = cDActivePlayerTwo;
		}

		if (!ScoreCount.debugPlayerTwoActive)
		{
			cDActivatePlayerTwo.sprite = cDInactivePlayerTwo;
		}

	}

}
