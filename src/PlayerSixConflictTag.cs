using UnityEngine;

/// <summary>
/// Places player six's tag over its ship on the small screen, or over its home base otherwise, and
/// picks the tag sprites from the player's state.
/// </summary>
public class PlayerSixConflictTag : MonoBehaviour
{
	static SpriteRenderer changeTagVisP;
	static SpriteRenderer changeTagVisN;
	public Sprite conflictTagP6PW; //initialize p6 tag dark
	public Sprite conflictTagP6PY; //initialize p6 tag light
	public Sprite conflictTagP6NW; //initialize p6 tag dark
	public Sprite conflictTagP6NY; //initialize p6 tag light
	public Sprite conflictTagP6Zr; //initialize p6 tag zero
	private Transform[]tagChar;
	private float tagXpos;
	private float tagYpos;
	private float tagZpos;
	private float smallXpos;
	private float smallYpos;
	private float smallZpos;
	private int homeCylo;
	private float tagRank;

	// Use this for initialization
	void Start ()
	{
		tagChar = GetComponentsInChildren<Transform>();
		// Child index 0 is this object's own transform, so the two tag renderers must be the first
		// two children in hierarchy order.
		changeTagVisP = tagChar[1].GetComponent<SpriteRenderer>();
		changeTagVisN = tagChar[2].GetComponent<SpriteRenderer>();

		tagXpos = transform.position.x;
		tagYpos = transform.position.y;
		tagZpos = transform.position.z;

		smallXpos = transform.parent.transform.gameObject.transform.position.x;
		smallYpos = transform.parent.transform.gameObject.transform.position.y;
		smallZpos = transform.parent.transform.gameObject.transform.position.z;

		// Turns a 1-based base number into a row of cyloStats; a stored 0 gives -1, which is not a
		// valid row.
		homeCylo = conflictModeCount.cyloPlayerCount[5, 0] - 1;

		// Spreads tags of players on the same base side by side, 0.2 apart: rank 1 gives -0.4,
		// rank 5 gives +0.4. Ranks outside 1 to 5 keep the previous offset, which starts at 0.
		if (conflictModeCount.cyloPlayerCount[5, 3] == 1) 
		{
			tagRank = -0.4f;
		}
		if (conflictModeCount.cyloPlayerCount[5, 3] == 2) 
		{
			tagRank = -0.2f;
		}
		if (conflictModeCount.cyloPlayerCount[5, 3] == 3) 
		{
			tagRank = 0;
		}
		if (conflictModeCount.cyloPlayerCount[5, 3] == 4) 
		{
			tagRank = 0.2f;
		}
		if (conflictModeCount.cyloPlayerCount[5, 3] == 5) 
		{
			tagRank = 0.4f;
		}

		if(conflictModeCount.cyloPlayerCount[5, 1] == 3 &&  gameObject.transform.parent.name == "PlayerSixConflictShip" && ScoreCount.PlayerSixLives > 0) //if on small screen
		{
			// Rotations 1 and 3 share one height and 2 and 4 share another, so the tag clears the
			// ship in each layout.
			if(ScoreCount.PlayerSixFlipRotation == 1 || ScoreCount.PlayerSixFlipRotation == 3) //if in small normal rotation
			{
				if(ScoreCount.PlayerSixShieldBool[1] == false) //not sheilding from destruction
				{
					transform.position = new Vector3(smallXpos, smallYpos + 0.2f, smallZpos); //go to normal rotation
				}
				// A shield on the ship raises the tag a little more: 0.2 becomes 0.3, or 0.35
				// becomes 0.5 when flipped.
				if(ScoreCount.PlayerSixShieldBool[1] == true) //shielded from destruction
				{
					transform.position = new Vector3(smallXpos, smallYpos + 0.3f, smallZpos); //go to normal rotation shield
				}
			}
			if(ScoreCount.PlayerSixFlipRotation == 2 || ScoreCount.PlayerSixFlipRotation == 4)//if in small flipped rotation
			{
				if(ScoreCount.PlayerSixShieldBool[1] == false) //not sheilding from destruction
				{
					transform.position = new Vector3(smallXpos, smallYpos + 0.35f, smallZpos); //go to flip rotation
				}
				if(ScoreCount.PlayerSixShieldBool[1] == true) //shielded from destruction
				{
					transform.position = new Vector3(smallXpos, smallYpos + 0.5f, smallZpos); //go to flip rotation shield
				}
			}
			
			changeTagVisP.sprite = conflictTagP6PW;
			changeTagVisN.sprite = conflictTagP6NW;
				}
			
		if(conflictModeCount.cyloPlayerCount[5, 1] != 3 && gameObject.transform.parent.name == "PlayerSixConflictShip")
		{
			// Off the small screen the tag sits 0.25 above the home base, shifted sideways by its
			// rank.
			transform.position = new Vector3(conflictModeCount.cyloStats[homeCylo, 1] + tagRank, conflictModeCount.cyloStats[homeCylo, 2] + 0.25f, conflictModeCount.cyloStats[homeCylo, 3]);

			if(conflictModeCount.cyloPlayerCount[5, 1] == 1 && ScoreCount.PlayerSixLives > 0) //is player max
			{
				changeTagVisP.sprite = conflictTagP6PW;
				changeTagVisN.sprite = conflictTagP6NW;
			}
			if(conflictModeCount.cyloPlayerCount[5, 1] == 2 && ScoreCount.PlayerSixLives > 0) //is player min
			{
				changeTagVisP.sprite = conflictTagP6PY;
				changeTagVisN.sprite = conflictTagP6NY;
			}
		}

			// Runs after the branches above, so zero lives always shows the zero tag.
			if(ScoreCount.PlayerSixLives == 0)
			{
				changeTagVisP.sprite = conflictTagP6Zr;
				changeTagVisN.sprite = conflictTagP6Zr;
			}
	}

	// Update is called once per frame
	void Update ()
	{
		// The tag is removed once conflict mode has begun and player six has no base.
		if (conflictModeCount.cyloPlayerCount[5, 0] == 0 && conflictModeCount.conflictModeBegin == true) 
		{
			Destroy(gameObject);
		}

		// The parent's position is read again every frame, because the tag follows the moving
		// ship.
		smallXpos = transform.parent.transform.gameObject.transform.position.x;
		smallYpos = transform.parent.transform.gameObject.transform.position.y;
		smallZpos = transform.parent.transform.gameObject.transform.position.z;
		
		if (conflictModeCount.cyloPlayerCount[5, 3] == 1) 
		{
			tagRank = -0.4f;
		}
		if (conflictModeCount.cyloPlayerCount[5, 3] == 2) 
		{
			tagRank = -0.2f;
		}
		if (conflictModeCount.cyloPlayerCount[5, 3] == 3) 
		{
			tagRank = 0;
		}
		if (conflictModeCount.cyloPlayerCount[5, 3] == 4) 
		{
			tagRank = 0.2f;
		}
		if (conflictModeCount.cyloPlayerCount[5, 3] == 5) 
		{
			tagRank = 0.4f;
		}

		if(conflictModeCount.cyloPlayerCount[5, 1] == 3 &&  gameObject.transform.parent.name == "PlayerSixConflictShip" && ScoreCount.PlayerSixLives > 0) //if on small screen
		{
			if(ScoreCount.PlayerSixFlipRotation == 1 || ScoreCount.PlayerSixFlipRotation == 3) //if in small normal rotation
			{
				if(ScoreCount.PlayerSixShieldBool[1] == false) //not sheilding from destruction
				{
					transform.position = new Vector3(smallXpos, smallYpos + 0.2f, smallZpos); //go to normal rotation
				}
				if(ScoreCount.PlayerSixShieldBool[1] == true) //shielded from destruction
				{
					transform.position = new Vector3(smallXpos, smallYpos + 0.3f, smallZpos); //go to normal rotation shield
				}
			}
			if(ScoreCount.PlayerSixFlipRotation == 2 || ScoreCount.PlayerSixFlipRotation == 4)//if in small flipped rotation
			{
				if(ScoreCount.PlayerSixShieldBool[1] == false) //not sheilding from destruction
				{
					transform.position = new Vector3(smallXpos, smallYpos + 0.35f, smallZpos); //go to flip rotation
				}
				if(ScoreCount.PlayerSixShieldBool[1] == true) //shielded from destruction
				{
					transform.position = new Vector3(smallXpos, smallYpos + 0.5f, smallZpos); //go to flip rotation shield
				}
			}
			
			changeTagVisP.sprite = conflictTagP6PW;
			changeTagVisN.sprite = conflictTagP6NW;
		}
		
		// Unlike Start, this also needs lives above 0, so a player with no lives keeps the zero
		// tag from below.
		if(conflictModeCount.cyloPlayerCount[5, 1] != 3  && gameObject.transform.parent.name == "PlayerSixConflictShip" && ScoreCount.PlayerSixLives > 0)
		{
			transform.position = new Vector3(conflictModeCount.cyloStats[homeCylo, 1] + tagRank, conflictModeCount.cyloStats[homeCylo, 2] + 0.25f, conflictModeCount.cyloStats[homeCylo, 3]);

			if(conflictModeCount.cyloPlayerCount[5, 1] == 1) //is player max
			{
				changeTagVisP.sprite = conflictTagP6PW;
				changeTagVisN.sprite = conflictTagP6NW;
			}
			if(conflictModeCount.cyloPlayerCount[5, 1] == 2) //is player min
			{
				changeTagVisP.sprite = conflictTagP6PY;
				changeTagVisN.sprite = conflictTagP6NY;
			}
		}

		if(ScoreCount.PlayerSixLives == 0)
		{
			changeTagVisP.sprite = conflictTagP6Zr;
			changeTagVisN.sprite = conflictTagP6Zr;
		}
	}
}
