/*
 * Swaps this object's sprite every frame between the active and inactive image, following
 * ScoreCount.debugPlayerOneActive.
 */
using UnityEngine;

public class colonyDemoActiveP1Num : MonoBehaviour 
{
	
	public Sprite cDActivePlayerOne;
	public Sprite cDInactivePlayerOne;

	/// <summary>
	/// This field is static, so all instances share it, and the last Start to run decides which
	/// renderer all of them update.
	/// </summary>
	private static SpriteRenderer cDActivatePlayerOne;
	
	void Start () 
	{
		cDActivatePlayerOne = GetComponent<SpriteRenderer>();
		
		if (cDActivatePlayerOne.sprite == null)
		{
			cDActivatePlayerOne.sprite = cDActivePlayerOne;
		}
	}

	void Update () 
	{
		ChangeActivePlayerOne();
	}
	
	void ChangeActivePlayerOne()
	{
		if (ScoreCount.debugPlayerOneActive)
		{
			cDActivatePlayerOne.sprite = cDActivePlayerOne;
		}

		if (!ScoreCount.debugPlayerOneActive)
		{
			cDActivatePlayerOne.sprite = cDInactivePlayerOne;
		}

	}

}
