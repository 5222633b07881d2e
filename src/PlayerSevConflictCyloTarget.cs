/*
 * Each frame, shows the active target sprite when cyloPlayerCount[6,1] is 1 and the inactive one
 * when it is 2 or 3.
 */
using UnityEngine;

public class PlayerSevConflictCyloTarget : MonoBehaviour 
{
	public Sprite targetP7Active;
	public Sprite targetP7Inactive;

	/// <summary>
	/// Static, so all instances share one renderer: the one assigned by the latest Start.
	/// </summary>
	private static SpriteRenderer targetSprite;

	void Start()
    {
	targetSprite = GetComponent<SpriteRenderer>();
	if (targetSprite.sprite == null) {targetSprite.sprite = targetP7Active;}

    }
   
	void Update()
	{
	ChangeTargetSprite();
	}
	
	
     void ChangeTargetSprite()
	{
      if(conflictModeCount.cyloPlayerCount[6,1]==1){targetSprite.sprite = targetP7Active;}
	  if(conflictModeCount.cyloPlayerCount[6,1]==2||conflictModeCount.cyloPlayerCount[6,1]==3){targetSprite.sprite = targetP7Inactive;}
	}
	
}
