/*
 * Places and colours the third player's tag, built from two child sprite renderers. In mode 3
 * (cyloPlayerCount[2,1] == 3), the tag follows the parent ship, raised by an amount that depends
 * on flip rotation and shield 1. In the other modes it sits over the home cylo from
 * conflictModeCount.cyloStats, shifted sideways by rank. The tag destroys itself once
 * cyloPlayerCount[2,0] is 0 after conflict mode begins, and shows the zero sprite when no lives
 * remain.
 */
using UnityEngine;

public class PlayerThrConflictTag : MonoBehaviour
{
	/// <summary>
	/// Static, so all instances share these renderer references.
	/// </summary>
	private static SpriteRenderer changeTagVisP;
	private static SpriteRenderer changeTagVisN;
	public Sprite conflictTagP3PW;
	public Sprite conflictTagP3PY;
	public Sprite conflictTagP3NW;
	public Sprite conflictTagP3NY;
	public Sprite conflictTagP3Zr;
	private Transform[] tagChar;
	
	private float tagXpos;
	private float tagYpos;
	private float tagZpos;
	private float smallXpos;
	private float smallYpos;
	private float smallZpos;
	private int homeCylo;
	private float tagRank;
	
	
	void Start()
	{
		// Index 0 is this object's own Transform, so indices 1 and 2 are its first two descendants
		// in hierarchy order.
		tagChar = (gameObject.GetComponentsInChildren<Transform>());
		changeTagVisP = tagChar[1].GetComponent<SpriteRenderer>();
		changeTagVisN = tagChar[2].GetComponent<SpriteRenderer>();

		tagXpos = gameObject.transform.position.x;
		tagYpos = gameObject.transform.position.y;
		tagZpos = gameObject.transform.position.z;

		smallXpos = gameObject.transform.parent.position.x;
		smallYpos = gameObject.transform.parent.position.y;
		smallZpos = gameObject.transform.parent.position.z;

		// Turns the home cylo number into a cyloStats row; for example, 1 gives row 0.
		homeCylo = conflictModeCount.cyloPlayerCount[2,0] - 1;

		// Rank 1–5 maps to offsets from -0.4 to 0.4 in 0.2 steps. Any other rank keeps the
		// previous value, which starts at 0.
		if(conflictModeCount.cyloPlayerCount[2,3] == 1)
		{
			tagRank = -0.4f;
		}
		if(conflictModeCount.cyloPlayerCount[2,3] == 2)
		{
			tagRank = -0.2f;
		}
		if(conflictModeCount.cyloPlayerCount[2,3] == 3)
		{
			tagRank = 0.0f;
		}
		if(conflictModeCount.cyloPlayerCount[2,3] == 4)
		{
			tagRank = 0.2f;
		}
		if(conflictModeCount.cyloPlayerCount[2,3] == 5)
		{
			tagRank = 0.4f;
		}

		// Placement needs the parent named exactly "PlayerThrConflictShip" and at least one life.
		// Rotations 1 and 3 raise the tag 0.20, or 0.30 with shield 1; rotations 2 and 4 raise it
		// 0.35, or 0.50. Other rotations leave the position unchanged.
		if(conflictModeCount.cyloPlayerCount[2,1] == 3 && gameObject.transform.parent.name == "PlayerThrConflictShip" && ScoreCount.PlayerThrLives > 0)
		{
			if(ScoreCount.PlayerThrFlipRotation == 1 || ScoreCount.PlayerThrFlipRotation == 3)
			{
				if(!ScoreCount.PlayerThrShieldBool[1])
				{
					transform.position = new Vector3(smallXpos, smallYpos + 0.20f, smallZpos);
				}
				if(ScoreCount.PlayerThrShieldBool[1])
				{
					transform.position = new Vector3(smallXpos, smallYpos + 0.30f, smallZpos);
				}
			}			
			if(ScoreCount.PlayerThrFlipRotation == 2 || ScoreCount.PlayerThrFlipRotation == 4)
			{
				if(!ScoreCount.PlayerThrShieldBool[1])
				{
					transform.position = new Vector3(smallXpos, smallYpos + 0.35f, smallZpos);
				}
				if(ScoreCount.PlayerThrShieldBool[1])
				{
					transform.position = new Vector3(smallXpos, smallYpos + 0.50f, smallZpos);
				}
			}
			changeTagVisP.sprite = conflictTagP3PW;
			changeTagVisN.sprite = conflictTagP3NW;
		}

		if(conflictModeCount.cyloPlayerCount[2,1] != 3 && gameObject.transform.parent.name == "PlayerThrConflictShip" && ScoreCount.PlayerThrLives > 0)
		{
			// Uses cyloStats columns 1–3 as x, y and z. For example, rank 4 places the tag 0.2
			// right and 0.25 above the cylo.
			transform.position = new Vector3(conflictModeCount.cyloStats[homeCylo,1] + tagRank, conflictModeCount.cyloStats[homeCylo,2] + 0.25f, conflictModeCount.cyloStats[homeCylo,3]);
			if(conflictModeCount.cyloPlayerCount[2,1] == 1)
			{
				changeTagVisP.sprite = conflictTagP3PW;
				changeTagVisN.sprite = conflictTagP3NW;
			}
			if(conflictModeCount.cyloPlayerCount[2,1] == 2)
			{
				changeTagVisP.sprite = conflictTagP3PY;
				changeTagVisN.sprite = conflictTagP3NY;
			}
		}
	}
	
	void Update()
	{
		// Destroy takes effect at the end of the frame, so the rest of this Update still runs.
		if(conflictModeCount.cyloPlayerCount[2,0] == 0 && conflictModeCount.conflictModeBegin)
		{
			Destroy(gameObject);
		}
		
		// Re-read on each frame so the tag tracks the moving ship.
		smallXpos = gameObject.transform.parent.position.x;
		smallYpos = gameObject.transform.parent.position.y;
		smallZpos = gameObject.transform.parent.position.z;
		
		if(conflictModeCount.cyloPlayerCount[2,3] == 1)
		{
			tagRank = -0.4f;
		}
		if(conflictModeCount.cyloPlayerCount[2,3] == 2)
		{
			tagRank = -0.2f;
		}
		if(conflictModeCount.cyloPlayerCount[2,3] == 3)
		{
			tagRank = 0.0f;
		}
		if(conflictModeCount.cyloPlayerCount[2,3] == 4)
		{
			tagRank = 0.2f;
		}
		if(conflictModeCount.cyloPlayerCount[2,3] == 5)
		{
			tagRank = 0.4f;
		}

		if(conflictModeCount.cyloPlayerCount[2,1] == 3 && gameObject.transform.parent.name == "PlayerThrConflictShip" && ScoreCount.PlayerThrLives > 0)
		{
			if(ScoreCount.PlayerThrFlipRotation == 1 || ScoreCount.PlayerThrFlipRotation == 3)
			{
				if(!ScoreCount.PlayerThrShieldBool[1])
				{
					transform.position = new Vector3(smallXpos, smallYpos + 0.20f, smallZpos);
				}
				if(ScoreCount.PlayerThrShieldBool[1])
				{
					transform.position = new Vector3(smallXpos, smallYpos + 0.30f, smallZpos);
				}
			}			
			if(ScoreCount.PlayerThrFlipRotation == 2 || ScoreCount.PlayerThrFlipRotation == 4)
			{
				if(!ScoreCount.PlayerThrShieldBool[1])
				{
					transform.position = new Vector3(smallXpos, smallYpos + 0.35f, smallZpos);
				}
				if(ScoreCount.PlayerThrShieldBool[1])
				{
					transform.position = new Vector3(smallXpos, smallYpos + 0.50f, smallZpos);
				}
			}
			changeTagVisP.sprite = conflictTagP3PW;
			changeTagVisN.sprite = conflictTagP3NW;
		}

		if(conflictModeCount.cyloPlayerCount[2,1] != 3 && gameObject.transform.parent.name == "PlayerThrConflictShip" && ScoreCount.PlayerThrLives > 0)
		{
			transform.position = new Vector3(conflictModeCount.cyloStats[homeCylo,1] + tagRank, conflictModeCount.cyloStats[homeCylo,2] + 0.25f, conflictModeCount.cyloStats[homeCylo,3]);
			if(conflictModeCount.cyloPlayerCount[2,1] == 1)
			{
				changeTagVisP.sprite = conflictTagP3PW;
				changeTagVisN.sprite = conflictTagP3NW;
			}
			if(conflictModeCount.cyloPlayerCount[2,1] == 2)
			{
				changeTagVisP.sprite = conflictTagP3PY;
				changeTagVisN.sprite = conflictTagP3NY;
			}
		}
		// Checked last so it overrides the sprites. Both placement blocks need lives above 0, so
		// the tag stays where it was last placed.
		if(ScoreCount.PlayerThrLives == 0)
		{
			changeTagVisP.sprite = conflictTagP3Zr;
			changeTagVisN.sprite = conflictTagP3Zr;
		}
	}
}
