/*
 * Swaps this object's sprite every frame between the active and inactive image, following
 * ScoreCount.debugPlayerThrActive.
 */
using UnityEngine;

public class colonyDemoActiveP3Num : MonoBehaviour 
{

	public Sprite cDActivePlayerThr;
	public Sprite cDInactivePlayerThr;

	/// <summary>
	/// This field is static, so all instances share it, and the last Start to run decides which
	/// renderer all of them update.
	/// </summary>
	private static SpriteRenderer cDActivatePlayerThr;

	void Start () 
	{
		cDActivatePlayerThr = GetComponent<SpriteRenderer>();
		
		if (cDActivatePlayerThr.sprite == null)
		{
			cDActivatePlayerThr.sprite = cDActivePlayerThr;
		}
	}

	void Update () 
	{
		ChangeActivePlayerThr();
	}
	
	void ChangeActivePlayerThr()
	{
		if (ScoreCount.debugPlayerThrActive)
		{
			cDActivatePlayerThr.sprite = cDActivePlayerThr;
		}

		if (!ScoreCount.debugPlayerThrActive)
		{
			cDActivatePlayerThr.sprite = cDInactivePlayerThr;
		}

	}

}
