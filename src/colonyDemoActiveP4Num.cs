/*
 * Swaps this object's sprite every frame between the active and inactive image, following
 * ScoreCount.debugPlayerForActive.
 */
using UnityEngine;

public class colonyDemoActiveP4Num : MonoBehaviour 
{

	public Sprite cDActivePlayerFor;
	public Sprite cDInactivePlayerFor;

	/// <summary>
	/// This field is static, so all instances share it, and the last Start to run decides which
	/// renderer all of them update.
	/// </summary>
	private static SpriteRenderer cDActivatePlayerFor;

	void Start () 
	{
		cDActivatePlayerFor = GetComponent<SpriteRenderer>();
		
		if (cDActivatePlayerFor.sprite == null)
		{
			cDActivatePlayerFor.sprite = cDActivePlayerFor;
		}
	}

	void Update () 
	{
		ChangeActivePlayerFor();
	}
	
	void ChangeActivePlayerFor()
	{
		if (ScoreCount.debugPlayerForActive)
		{
			cDActivatePlayerFor.sprite = cDActivePlayerFor;
		}

		if (!ScoreCount.debugPlayerForActive)
		{
			cDActivatePlayerFor.sprite = cDInactivePlayerFor;
		}

	}

}
