using UnityEngine;

public class PlayerNinConflictTag : MonoBehaviour
{
	//COLONY_MODE_CONFLICT_PLAYER_9_TAG_BEHAVIOR
	
	private static SpriteRenderer changeTagVisP; //Colony mode conflict Player 9 TAG 
	private static SpriteRenderer changeTagVisN; //Colony mode conflict Player 9 TAG 
	
	public Sprite conflictTagP9PW; //Colony mode conflict Player 9 TAG 
	public Sprite conflictTagP9PY; //Colony mode conflict Player 9 TAG 
	public Sprite conflictTagP9NW; //Colony mode conflict Player 9 TAG 
	public Sprite conflictTagP9NY; //Colony mode conflict Player 9 TAG 
	public Sprite conflictTagP9Zr; //Colony mode conflict Player 9 TAG 
	
	private Transform[] tagChar;
	
	private float tagXpos; //Colony mode conflict Player 9 TAG 
	private float tagYpos; //Colony mode conflict Player 9 TAG 
	private float tagZpos; //Colony mode conflict Player 9 TAG 
	
	private float smallXpos; //Colony mode conflict Player 9 TAG 
	private float smallYpos; //Colony mode conflict Player 9 TAG 
	private float smallZpos; //Colony mode conflict Player 9 TAG 
	
	private int homeCylo; //Colony mode conflict Player 9 TAG - representing the cylo number the palyer's ship is attached to
	private float tagRank; //Colony mode conflict Player 9 TAG - representing the tag number 1 through 5
	
	private void Start()
	{
		tagChar = GetComponentsInChildren<Transform>();
		// Index 0 of GetComponentsInChildren is this object's own Transform, so [1] and [2] are
		// the first two children; reordering the children swaps the tags.
		changeTagVisP = tagChar [1].GetComponent<SpriteRenderer> (); //Colony mode conflict Player 9 TAG 
		changeTagVisN = tagChar [2].GetComponent<SpriteRenderer> (); //Colony mode conflict Player 9 TAG 
		
		tagXpos = this.transform.position.x; //Colony mode conflict Player 9 TAG 
		tagYpos = this.transform.position.y; //Colony mode conflict Player 9 TAG 
		tagZpos = this.transform.position.z; //Colony mode conflict Player 9 TAG 
		
		// The tag's position is read from its parent, so this object needs a parent or Start
		// throws.
		smallXpos = transform.gameObject.transform.parent.position.x; //Colony mode conflict Player 9 TAG 
		smallYpos = transform.gameObject.transform.parent.position.y; //Colony mode conflict Player 9 TAG 
		smallZpos = transform.gameObject.transform.parent.position.z; //Colony mode conflict Player 9 TAG 
		
		// Column 0 holds a number counted from 1 and is turned into a row of cyloStats here; a
		// value of 0 gives -1, which is out of range when the station branch runs.
		homeCylo = conflictModeCount.cyloPlayerCount [8, 0] - 1;
		
		// Column 3 in 1..5 sets a sideways offset in steps of 0.2 centred on 0, e.g. rank 5 gives
		// +0.4; any other value leaves tagRank unchanged.
		if(conflictModeCount.cyloPlayerCount [8, 3] == 1)
		{
			tagRank = -0.4f;
		}
		if(conflictModeCount.cyloPlayerCount [8, 3] == 2)
		{
			tagRank = -0.2f;			
		}
		if(conflictModeCount.cyloPlayerCount [8, 3] == 3)
		{
			tagRank = 0f;			
		}
		if(conflictModeCount.cyloPlayerCount [8, 3] == 4)
		{
			tagRank = 0.2f;			
		}
		if(conflictModeCount.cyloPlayerCount [8, 3] == 5)
		{
			tagRank = 0.4f;			
		}
		
		
		// Value 3 in column 1 places the tag on the ship; other values place it on the home
		// station.
		if(conflictModeCount.cyloPlayerCount [8, 1] == 3 && this.gameObject.transform.parent.name == "PlayerNinConflictShip" && ScoreCount.PlayerNinLives > 0)
		{				
			// Stances 1 and 3 share one height and 2 and 4 another, and the tag rises further when
			// shield 1 is up.
			if(ScoreCount.PlayerNinFlipRotation == 1 || ScoreCount.PlayerNinFlipRotation == 3)
			{
				if(ScoreCount.PlayerNinShieldBool[1]== false)
					{
					base.transform.position = new Vector3(smallXpos,smallYpos + 0.2f,smallZpos);
					}
					if(ScoreCount.PlayerNinShieldBool[1]== true)
					{
					base.transform.position = new Vector3(smallXpos,smallYpos + 0.3f,smallZpos);
					}
			}
			if(ScoreCount.PlayerNinFlipRotation == 2 || ScoreCount.PlayerNinFlipRotation == 4)
			{
				if(ScoreCount.PlayerNinShieldBool[1]== false)
					{
					base.transform.position = new Vector3(smallXpos,smallYpos + 0.35f,smallZpos);
					}
					if(ScoreCount.PlayerNinShieldBool[1]== true)
					{
					base.transform.position = new Vector3(smallXpos,smallYpos + 0.5f,smallZpos);
					}
			}
			
			changeTagVisP.sprite = conflictTagP9PW; //Colony mode conflict Player 9 TAG 
			changeTagVisN.sprite = conflictTagP9NW; //Colony mode conflict Player 9 TAG 
		}
			
		
		
		// The station position is cyloStats columns 1..3 for homeCylo, with the rank offset on x
		// and 0.25 added on y.
		if(conflictModeCount.cyloPlayerCount [8, 1] != 3 && this.gameObject.transform.parent.name == "PlayerNinConflictShip" && ScoreCount.PlayerNinLives > 0)
		{	
			base.transform.position = new Vector3(conflictModeCount.cyloStats [homeCylo, 1] + tagRank, conflictModeCount.cyloStats[homeCylo, 2] + 0.25f, conflictModeCount.cyloStats[homeCylo, 3] );
			
			
			// Values 1 and 2 pick the first or second sprite set; any other value keeps the
			// sprites from before.
			if(conflictModeCount.cyloPlayerCount [8, 1] == 1) //Player one
			{
				changeTagVisP.sprite = conflictTagP9PW;
				changeTagVisN.sprite = conflictTagP9NW;
			}
			if(conflictModeCount.cyloPlayerCount [8, 1] == 2) //Player two
			{
				changeTagVisP.sprite = conflictTagP9PY;
				changeTagVisN.sprite = conflictTagP9NY;
			}
		}
	}
	
	private void Update()
	{	
		// Once the mode has begun, a 0 in column 0 removes the tag.
		if(conflictModeCount.cyloPlayerCount [8, 0] == 0 && conflictModeCount.conflictModeBegin == true)
		{
			Destroy(gameObject);
		}
		
		// Re-read every frame so the tag follows the moving parent.
		smallXpos = transform.gameObject.transform.parent.position.x; //Colony mode conflict Player 9 TAG 
		smallYpos = transform.gameObject.transform.parent.position.y; //Colony mode conflict Player 9 TAG
		smallZpos = transform.gameObject.transform.parent.position.z; //Colony mode conflict Player 9 TAG
		
		if(conflictModeCount.cyloPlayerCount [8, 3] == 1)
		{
			tagRank = -0.4f;
		}
		if(conflictModeCount.cyloPlayerCount [8, 3] == 2)
		{
			tagRank = -0.2f;			
		}
		if(conflictModeCount.cyloPlayerCount [8, 3] == 3)
		{
			tagRank = 0f;			
		}
		if(conflictModeCount.cyloPlayerCount [8, 3] == 4)
		{
			tagRank = 0.2f;			
		}
		if(conflictModeCount.cyloPlayerCount [8, 3] == 5)
		{
			tagRank = 0.4f;			
		}
		
		if(conflictModeCount.cyloPlayerCount [8, 1] == 3 && this.gameObject.transform.parent.name == "PlayerNinConflictShip" && ScoreCount.PlayerNinLives > 0)
		{				
			if(ScoreCount.PlayerNinFlipRotation == 1 || ScoreCount.PlayerNinFlipRotation == 3)
			{
				if(ScoreCount.PlayerNinShieldBool[1] == false)
					{
					base.transform.position = new Vector3(smallXpos,smallYpos + 0.2f,smallZpos);
					}
					if(ScoreCount.PlayerNinShieldBool[1] == true)
					{
					base.transform.position = new Vector3(smallXpos,smallYpos + 0.3f,smallZpos);
					}
			}
			if(ScoreCount.PlayerNinFlipRotation == 2 || ScoreCount.PlayerNinFlipRotation == 4)
			{
				if(ScoreCount.PlayerNinShieldBool[1] == false)
					{
					base.transform.position = new Vector3(smallXpos,smallYpos + 0.35f,smallZpos);
					}
					if(ScoreCount.PlayerNinShieldBool[1] == true)
					{
					base.transform.position = new Vector3(smallXpos,smallYpos + 0.5f,smallZpos);
					}
			}
			
			changeTagVisP.sprite = conflictTagP9PW; //Colony mode conflict Player 9 TAG 
			changeTagVisN.sprite = conflictTagP9NW; //Colony mode conflict Player 9 TAG 
		}
			
		
		
		if(conflictModeCount.cyloPlayerCount [8, 1] != 3 && this.gameObject.transform.parent.name == "PlayerNinConflictShip" && ScoreCount.PlayerNinLives > 0)
		{	
			base.transform.position = new Vector3(conflictModeCount.cyloStats [homeCylo, 1] + tagRank, conflictModeCount.cyloStats[homeCylo, 2] + 0.25f, conflictModeCount.cyloStats[homeCylo, 3] );

			
			if(conflictModeCount.cyloPlayerCount [8, 1] == 1) //Player one
			{
				changeTagVisP.sprite = conflictTagP9PW;
				changeTagVisN.sprite = conflictTagP9NW;
			}
			if(conflictModeCount.cyloPlayerCount [8, 1] == 2) //Player two
			{
				changeTagVisP.sprite = conflictTagP9PY;
				changeTagVisN.sprite = conflictTagP9NY;
			}
		}
		
		// Runs last, so with no lives left the zero sprite replaces anything set above.
		if(ScoreCount.PlayerNinLives == 0)
		{	
			changeTagVisP.sprite = conflictTagP9Zr;
			changeTagVisN.sprite = conflictTagP9Zr;
		}
	}
}
