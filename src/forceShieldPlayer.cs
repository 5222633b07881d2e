/*
 * Draws a player's shield as a child sprite that follows one of ten players, reading its health,
 * size flag and position from static fields in ScoreCount and, in battle conflict mode, from
 * conflictModeCount. Start maps the parent's tag to a player number from 1 to 10, and that number
 * picks the matching set of statics on every frame. Each Update swaps the sprite by health band,
 * rescales the shield by the player's flip rotation and enlarged-shield flag, and moves it onto
 * the player. When the health read reaches zero, it destroys the shield and clears that player's
 * flag at index 0. Health is only read here, never written.
 */
using UnityEngine;

public class forceShieldPlayer : MonoBehaviour {
	
	/// <summary>
	/// One sprite for each health band chosen in ChangeShieldSprite, from above 50 down to 10 or
	/// less.
	/// </summary>
	public Sprite forceShield100;
	public Sprite forceShield50;
	public Sprite forceShield25;
	public Sprite forceShield10;
	
	/// <summary>
	/// The renderer on this same object, fetched once in Start; both Start and Update use it
	/// without a null check.
	/// </summary>
	private SpriteRenderer shieldChange;
	
	/// <summary>
	/// A local copy of the player's shield count, read from index 0 of that player's ScoreCount
	/// array in Start and on every frame.
	/// </summary>
	private float forceShieldHealth;
	/// <summary>
	/// The player number from 1 to 10, set from the parent's tag. It stays 0 if no tag matches, and
	/// then no per-player block in Start, Update or ChangeShieldSize runs.
	/// </summary>
	private int plNum;
	
	private bool posPrint;
	
	
	// Use this for initialization
	void Start () {
		shieldChange = GetComponent<SpriteRenderer> ();
		
		// A sprite already assigned in the editor is kept; only an empty renderer gets the
		// full-health sprite.
		if (shieldChange.sprite == null) {
			shieldChange.sprite = forceShield100;
		}
		
		// The shield must have a parent: without one, transform.parent is null and reading its tag
		// throws. The ten tags are checked one by one, and the last match wins.
		if (transform.parent.tag == "playerOne") {
			plNum = 1;
		}
		if (transform.parent.tag == "playerTwo") {
			plNum = 2;
		}
		if (transform.parent.tag == "playerThr") {
			plNum = 3;
		}
		if (transform.parent.tag == "playerFor") {
			plNum = 4;
		}
		if (transform.parent.tag == "playerFiv") {
			plNum = 5;
		}
		if (transform.parent.tag == "playerSix") {
			plNum = 6;
		}
		if (transform.parent.tag == "playerSev") {
			plNum = 7;
		}
		if (transform.parent.tag == "playerEig") {
			plNum = 8;
		}
		if (transform.parent.tag == "playerNin") {
			plNum = 9;
		}
		if (transform.parent.tag == "playerTen") {
			plNum = 10;
		}
		
		// Reads the count and sizes the shield once before the first frame, so it appears at the
		// right scale at once.
		if (plNum == 1) {
			forceShieldHealth = ScoreCount.PlayerOneShieldCount [0];
		
			ChangeShieldSize (1);
		}
		if (plNum == 2) {
			forceShieldHealth = ScoreCount.PlayerTwoShieldCount [0];
		
			ChangeShieldSize (2);
		}
		if (plNum == 3) {
			forceShieldHealth = ScoreCount.PlayerThrShieldCount [0];
		
			ChangeShieldSize (3);
		}
		if (plNum == 4) {
			forceShieldHealth = ScoreCount.PlayerForShieldCount [0];
		
			ChangeShieldSize (4);
		}
		if (plNum == 5) {
			forceShieldHealth = ScoreCount.PlayerFivShieldCount [0];
		
			ChangeShieldSize (5);
		}
		if (plNum == 6) {
			forceShieldHealth = ScoreCount.PlayerSixShieldCount [0];
		
			ChangeShieldSize (6);
		}
		if (plNum == 7) {
			forceShieldHealth = ScoreCount.PlayerSevShieldCount [0];
		
			ChangeShieldSize (7);
		}
		if (plNum == 8) {
			forceShieldHealth = ScoreCount.PlayerEigShieldCount [0];
		
			ChangeShieldSize (8);
		}
		if (plNum == 9) {
			forceShieldHealth = ScoreCount.PlayerNinShieldCount [0];
		
			ChangeShieldSize (9);
		}
		if (plNum == 10) {
			forceShieldHealth = ScoreCount.PlayerTenShieldCount [0];
		
			ChangeShieldSize (10);
		}
		
	}
	
	// Update is called once per frame
	void Update () {
		// Runs before the count is refreshed below, so the sprite reflects the value read on the
		// previous frame, or in Start on the first frame.
		ChangeShieldSprite ();
			
		// Each player block refreshes the count, resizes the shield and then places it on that
		// player. Only one block runs, because plNum holds a single value.
		if (plNum == 1) {
			forceShieldHealth = ScoreCount.PlayerOneShieldCount [0];
			ChangeShieldSize (1);
			if (!ScoreCount.battleConflictModeActive) {
				// Outside conflict mode, the position is copied from the player's X, Y and Z
				// statics in ScoreCount.
				transform.position = new Vector3 (ScoreCount.PlayerOneXpos, ScoreCount.PlayerOneYpos, ScoreCount.PlayerOneZpos);
			}
			// In conflict mode, row plNum minus 1 of conflictModeCount.cyloPlayerPos supplies x, y
			// and z from columns 0, 1 and 2.
			if (ScoreCount.battleConflictModeActive) {
				transform.position = new Vector3 (conflictModeCount.cyloPlayerPos [0, 0], conflictModeCount.cyloPlayerPos [0, 1], conflictModeCount.cyloPlayerPos [0, 2]);
				posPrint = true;
			}
		}
		if (plNum == 2) {
			forceShieldHealth = ScoreCount.PlayerTwoShieldCount [0];
			ChangeShieldSize (2);
			if (!ScoreCount.battleConflictModeActive) {
				transform.position = new Vector3 (ScoreCount.PlayerTwoXpos, ScoreCount.PlayerTwoYpos, ScoreCount.PlayerTwoZpos);
			}
			if (ScoreCount.battleConflictModeActive) {
				// Player two uses row 1. The row index is always one less than the player number.
				transform.position = new Vector3 (conflictModeCount.cyloPlayerPos [1, 0], conflictModeCount.cyloPlayerPos [1, 1], conflictModeCount.cyloPlayerPos [1, 2]);
			}
		}
		if (plNum == 3) {
			forceShieldHealth = ScoreCount.PlayerThrShieldCount [0];
			ChangeShieldSize (3);
			if (!ScoreCount.battleConflictModeActive) {
				transform.position = new Vector3 (ScoreCount.PlayerThrXpos, ScoreCount.PlayerThrYpos, ScoreCount.PlayerThrZpos);
			}
			if (ScoreCount.battleConflictModeActive) {
				transform.position = new Vector3 (conflictModeCount.cyloPlayerPos [2, 0], conflictModeCount.cyloPlayerPos [2, 1], conflictModeCount.cyloPlayerPos [2, 2]);
			}
		}
		if (plNum == 4) {
			forceShieldHealth = ScoreCount.PlayerForShieldCount [0];
			ChangeShieldSize (4);
			if (!ScoreCount.battleConflictModeActive) {
				transform.position = new Vector3 (ScoreCount.PlayerForXpos, ScoreCount.PlayerForYpos, ScoreCount.PlayerForZpos);
			}
			if (ScoreCount.battleConflictModeActive) {
				transform.position = new Vector3 (conflictModeCount.cyloPlayerPos [3, 0], conflictModeCount.cyloPlayerPos [3, 1], conflictModeCount.cyloPlayerPos [3, 2]);
			}
		}
		if (plNum == 5) {
			forceShieldHealth = ScoreCount.PlayerFivShieldCount [0];
			ChangeShieldSize (5);
			if (!ScoreCount.battleConflictModeActive) {
				transform.position = new Vector3 (ScoreCount.PlayerFivXpos, ScoreCount.PlayerFivYpos, ScoreCount.PlayerFivZpos);
			}
			if (ScoreCount.battleConflictModeActive) {
				transform.position = new Vector3 (conflictModeCount.cyloPlayerPos [4, 0], conflictModeCount.cyloPlayerPos [4, 1], conflictModeCount.cyloPlayerPos [4, 2]);
			}
		}
		if (plNum == 6) {
			forceShieldHealth = ScoreCount.PlayerSixShieldCount [0];
			ChangeShieldSize (6);
			if (!ScoreCount.battleConflictModeActive) {
				transform.position = new Vector3 (ScoreCount.PlayerSixXpos, ScoreCount.PlayerSixYpos, ScoreCount.PlayerSixZpos);
			}
			if (ScoreCount.battleConflictModeActive) {
				transform.position = new Vector3 (conflictModeCount.cyloPlayerPos [5, 0], conflictModeCount.cyloPlayerPos [5, 1], conflictModeCount.cyloPlayerPos [5, 2]);
			}
		}
		if (plNum == 7) {
			forceShieldHealth = ScoreCount.PlayerSevShieldCount [0];
			ChangeShieldSize (7);
			if (!ScoreCount.battleConflictModeActive) {
				transform.position = new Vector3 (ScoreCount.PlayerSevXpos, ScoreCount.PlayerSevYpos, ScoreCount.PlayerSevZpos);
			}
			if (ScoreCount.battleConflictModeActive) {
				transform.position = new Vector3 (conflictModeCount.cyloPlayerPos [6, 0], conflictModeCount.cyloPlayerPos [6, 1], conflictModeCount.cyloPlayerPos [6, 2]);
			}
		}
		if (plNum == 8) {
			forceShieldHealth = ScoreCount.PlayerEigShieldCount [0];
			ChangeShieldSize (8);
			if (!ScoreCount.battleConflictModeActive) {
				transform.position = new Vector3 (ScoreCount.PlayerEigXpos, ScoreCount.PlayerEigYpos, ScoreCount.PlayerEigZpos);
			}
			if (ScoreCount.battleConflictModeActive) {
				transform.position = new Vector3 (conflictModeCount.cyloPlayerPos [7, 0], conflictModeCount.cyloPlayerPos [7, 1], conflictModeCount.cyloPlayerPos [7, 2]);
			}
		}
		if (plNum == 9) {
			forceShieldHealth = ScoreCount.PlayerNinShieldCount [0];
			ChangeShieldSize (9);
			if (!ScoreCount.battleConflictModeActive) {
				transform.position = new Vector3 (ScoreCount.PlayerNinXpos, ScoreCount.PlayerNinYpos, ScoreCount.PlayerNinZpos);
			}
			if (ScoreCount.battleConflictModeActive) {
				transform.position = new Vector3 (conflictModeCount.cyloPlayerPos [8, 0], conflictModeCount.cyloPlayerPos [8, 1], conflictModeCount.cyloPlayerPos [8, 2]);
			}
		}
		if (plNum == 10) {
			forceShieldHealth = ScoreCount.PlayerTenShieldCount [0];
			ChangeShieldSize (10);
			if (!ScoreCount.battleConflictModeActive) {
				transform.position = new Vector3 (ScoreCount.PlayerTenXpos, ScoreCount.PlayerTenYpos, ScoreCount.PlayerTenZpos);
			}
			if (ScoreCount.battleConflictModeActive) {
				// Player ten uses row 9, the highest row read here.
				transform.position = new Vector3 (conflictModeCount.cyloPlayerPos [9, 0], conflictModeCount.cyloPlayerPos [9, 1], conflictModeCount.cyloPlayerPos [9, 2]);
			}
		}
		
		
		// Zero or below ends the shield. Destroy takes effect at the end of the frame, so clearing
		// the flag after the call still runs.
		if (forceShieldHealth <= 0) {
			Destroy (gameObject);
			
			// Clears index 0 of the matching player's shield flag array. Index 1 of the same array
			// chooses the enlarged size in ChangeShieldSize.
			if (plNum == 1) {
				ScoreCount.PlayerOneShieldBool [0] = false;
			}
			if (plNum == 2) {
				ScoreCount.PlayerTwoShieldBool [0] = false;
			}
			if (plNum == 3) {
				ScoreCount.PlayerThrShieldBool [0] = false;
			}
			if (plNum == 4) {
				ScoreCount.PlayerForShieldBool [0] = false;
			}
			if (plNum == 5) {
				ScoreCount.PlayerFivShieldBool [0] = false;
			}
			if (plNum == 6) {
				ScoreCount.PlayerSixShieldBool [0] = false;
			}
			if (plNum == 7) {
				ScoreCount.PlayerSevShieldBool [0] = false;
			}
			if (plNum == 8) {
				ScoreCount.PlayerEigShieldBool [0] = false;
			}
			if (plNum == 9) {
				ScoreCount.PlayerNinShieldBool [0] = false;
			}
			if (plNum == 10) {
				ScoreCount.PlayerTenShieldBool [0] = false;
			}
		}
	}
	
	/// <summary>
	/// The bands are half-open. Above 50 up to 100 gives forceShield100, above 25 up to 50 gives
	/// forceShield50, and above 10 up to 25 gives forceShield25. For example, 30 picks
	/// forceShield50. A value above 100 matches no band and leaves the sprite as it was.
	/// </summary>
	void ChangeShieldSprite() {
		if (forceShieldHealth > 50 && forceShieldHealth <= 100) {
			shieldChange.sprite = forceShield100;
		}
		if (forceShieldHealth > 25 && forceShieldHealth <= 50) {
			shieldChange.sprite = forceShield50;
		}
		if (forceShieldHealth > 10 && forceShieldHealth <= 25) {
			shieldChange.sprite = forceShield25;
		}
		// This band also covers zero and negative counts, which show for the frame before the
		// object is removed.
		if (forceShieldHealth <= 10) {
			shieldChange.sprite = forceShield10;
		}
	}
	
	
	/// <summary>
	/// Two values per player choose the scale. Index 1 of the player's shield flag array selects
	/// the normal or the enlarged size, and the flip rotation selects the shape. Rotations 1 and 3
	/// give a uniform scale of 1 or 2. Rotations 2 and 4 stretch Y to 2.33 or 3.5, with X and Z at
	/// 1 or 1.5. Any other rotation value leaves localScale unchanged, and because this is a child
	/// object the scale is relative to the parent's.
	/// </summary>
	void ChangeShieldSize(int plNumCh) {
		//Player 1
		if (plNumCh == 1) {
			if (!ScoreCount.PlayerOneShieldBool [1]) {
				// Player one reads ScoreCount.PlayerFlipRotation, the one rotation field with no
				// player number in its name. The other players read PlayerTwoFlipRotation through
				// PlayerTenFlipRotation.
				if (ScoreCount.PlayerFlipRotation == 1 || ScoreCount.PlayerFlipRotation == 3) {
					transform.localScale = new Vector3 (1, 1, 1);
				}
				if (ScoreCount.PlayerFlipRotation == 2 || ScoreCount.PlayerFlipRotation == 4) {
					transform.localScale = new Vector3 (1, 2.33f, 1);
				}
			}
			// The two checks test opposite values of the same flag, so exactly one size branch
			// runs. The same pattern repeats for every player below.
			if (ScoreCount.PlayerOneShieldBool [1]) {
				if (ScoreCount.PlayerFlipRotation == 1 || ScoreCount.PlayerFlipRotation == 3) {
					transform.localScale = new Vector3 (2, 2, 2);
				}
				if (ScoreCount.PlayerFlipRotation == 2 || ScoreCount.PlayerFlipRotation == 4) {
					transform.localScale = new Vector3 (1.5f, 3.5f, 1.5f);
				}
			}
		}
		
		//Player 2
		if (plNumCh == 2) {
			// Same rules as player one, but the flag and the rotation both come from the
			// player-two fields.
			if (!ScoreCount.PlayerTwoShieldBool [1]) {
				if (ScoreCount.PlayerTwoFlipRotation == 1 || ScoreCount.PlayerTwoFlipRotation == 3) {
					transform.localScale = new Vector3 (1, 1, 1);
				}
				if (ScoreCount.PlayerTwoFlipRotation == 2 || ScoreCount.PlayerTwoFlipRotation == 4) {
					transform.localScale = new Vector3 (1, 2.33f, 1);
				}
			}
			if (ScoreCount.PlayerTwoShieldBool [1]) {
				if (ScoreCount.PlayerTwoFlipRotation == 1 || ScoreCount.PlayerTwoFlipRotation == 3) {
					transform.localScale = new Vector3 (2, 2, 2);
				}
				if (ScoreCount.PlayerTwoFlipRotation == 2 || ScoreCount.PlayerTwoFlipRotation == 4) {
					transform.localScale = new Vector3 (1.5f, 3.5f, 1.5f);
				}
			}
		}
		
		//Player 3
		if (plNumCh == 3) {
			if (!ScoreCount.PlayerThrShieldBool [1]) {
				if (ScoreCount.PlayerThrFlipRotation == 1 || ScoreCount.PlayerThrFlipRotation == 3) {
					transform.localScale = new Vector3 (1, 1, 1);
				}
				if (ScoreCount.PlayerThrFlipRotation == 2 || ScoreCount.PlayerThrFlipRotation == 4) {
					transform.localScale = new Vector3 (1, 2.33f, 1);
				}
			}
			if (ScoreCount.PlayerThrShieldBool [1]) {
				if (ScoreCount.PlayerThrFlipRotation == 1 || ScoreCount.PlayerThrFlipRotation == 3) {
					transform.localScale = new Vector3 (2, 2, 2);
				}
				if (ScoreCount.PlayerThrFlipRotation == 2 || ScoreCount.PlayerThrFlipRotation == 4) {
					transform.localScale = new Vector3 (1.5f, 3.5f, 1.5f);
				}
			}
		}
		
		//Player 4
		if (plNumCh == 4) {
			if (!ScoreCount.PlayerForShieldBool [1]) {
				if (ScoreCount.PlayerForFlipRotation == 1 || ScoreCount.PlayerForFlipRotation == 3) {
					transform.localScale = new Vector3 (1, 1, 1);
				}
				if (ScoreCount.PlayerForFlipRotation == 2 || ScoreCount.PlayerForFlipRotation == 4) {
					transform.localScale = new Vector3 (1, 2.33f, 1);
				}
			}
			if (ScoreCount.PlayerForShieldBool [1]) {
				if (ScoreCount.PlayerForFlipRotation == 1 || ScoreCount.PlayerForFlipRotation == 3) {
					transform.localScale = new Vector3 (2, 2, 2);
				}
				if (ScoreCount.PlayerForFlipRotation == 2 || ScoreCount.PlayerForFlipRotation == 4) {
					transform.localScale = new Vector3 (1.5f, 3.5f, 1.5f);
				}
			}
		}
		
		//Player 5
		if (plNumCh == 5) {
			if (!ScoreCount.PlayerFivShieldBool [1]) {
				if (ScoreCount.PlayerFivFlipRotation == 1 || ScoreCount.PlayerFivFlipRotation == 3) {
					transform.localScale = new Vector3 (1, 1, 1);
				}
				if (ScoreCount.PlayerFivFlipRotation == 2 || ScoreCount.PlayerFivFlipRotation == 4) {
					transform.localScale = new Vector3 (1, 2.33f, 1);
				}
			}
			if (ScoreCount.PlayerFivShieldBool [1]) {
				if (ScoreCount.PlayerFivFlipRotation == 1 || ScoreCount.PlayerFivFlipRotation == 3) {
					transform.localScale = new Vector3 (2, 2, 2);
				}
				if (ScoreCount.PlayerFivFlipRotation == 2 || ScoreCount.PlayerFivFlipRotation == 4) {
					transform.localScale = new Vector3 (1.5f, 3.5f, 1.5f);
				}
			}
		}
		
		//Player 6
		if (plNumCh == 6) {
			if (!ScoreCount.PlayerSixShieldBool [1]) {
				if (ScoreCount.PlayerSixFlipRotation == 1 || ScoreCount.PlayerSixFlipRotation == 3) {
					transform.localScale = new Vector3 (1, 1, 1);
				}
				if (ScoreCount.PlayerSixFlipRotation == 2 || ScoreCount.PlayerSixFlipRotation == 4) {
					transform.localScale = new Vector3 (1, 2.33f, 1);
				}
			}
			if (ScoreCount.PlayerSixShieldBool [1]) {
				if (ScoreCount.PlayerSixFlipRotation == 1 || ScoreCount.PlayerSixFlipRotation == 3) {
					transform.localScale = new Vector3 (2, 2, 2);
				}
				if (ScoreCount.PlayerSixFlipRotation == 2 || ScoreCount.PlayerSixFlipRotation == 4) {
					transform.localScale = new Vector3 (1.5f, 3.5f, 1.5f);
				}
			}
		}
		
		//Player 7
		if (plNumCh == 7) {
			if (!ScoreCount.PlayerSevShieldBool [1]) {
				if (ScoreCount.PlayerSevFlipRotation == 1 || ScoreCount.PlayerSevFlipRotation == 3) {
					transform.localScale = new Vector3 (1, 1, 1);
				}
				if (ScoreCount.PlayerSevFlipRotation == 2 || ScoreCount.PlayerSevFlipRotation == 4) {
					transform.localScale = new Vector3 (1, 2.33f, 1);
				}
			}
			if (ScoreCount.PlayerSevShieldBool [1]) {
				if (ScoreCount.PlayerSevFlipRotation == 1 || ScoreCount.PlayerSevFlipRotation == 3) {
					transform.localScale = new Vector3 (2, 2, 2);
				}
				if (ScoreCount.PlayerSevFlipRotation == 2 || ScoreCount.PlayerSevFlipRotation == 4) {
					transform.localScale = new Vector3 (1.5f, 3.5f, 1.5f);
				}
			}
		}
		
		//Player 8
		if (plNumCh == 8) {
			if (!ScoreCount.PlayerEigShieldBool [1]) {
				if (ScoreCount.PlayerEigFlipRotation == 1 || ScoreCount.PlayerEigFlipRotation == 3) {
					transform.localScale = new Vector3 (1, 1, 1);
				}
				if (ScoreCount.PlayerEigFlipRotation == 2 || ScoreCount.PlayerEigFlipRotation == 4) {
					transform.localScale = new Vector3 (1, 2.33f, 1);
				}
			}
			if (ScoreCount.PlayerEigShieldBool [1]) {
				if (ScoreCount.PlayerEigFlipRotation == 1 || ScoreCount.PlayerEigFlipRotation == 3) {
					transform.localScale = new Vector3 (2, 2, 2);
				}
				if (ScoreCount.PlayerEigFlipRotation == 2 || ScoreCount.PlayerEigFlipRotation == 4) {
					transform.localScale = new Vector3 (1.5f, 3.5f, 1.5f);
				}
			}
		}
		
		//Player 9
		if (plNumCh == 9) {
			if (!ScoreCount.PlayerNinShieldBool [1]) {
				if (ScoreCount.PlayerNinFlipRotation == 1 || ScoreCount.PlayerNinFlipRotation == 3) {
					transform.localScale = new Vector3 (1, 1, 1);
				}
				if (ScoreCount.PlayerNinFlipRotation == 2 || ScoreCount.PlayerNinFlipRotation == 4) {
					transform.localScale = new Vector3 (1, 2.33f, 1);
				}
			}
			if (ScoreCount.PlayerNinShieldBool [1]) {
				if (ScoreCount.PlayerNinFlipRotation == 1 || ScoreCount.PlayerNinFlipRotation == 3) {
					transform.localScale = new Vector3 (2, 2, 2);
				}
				if (ScoreCount.PlayerNinFlipRotation == 2 || ScoreCount.PlayerNinFlipRotation == 4) {
					transform.localScale = new Vector3 (1.5f, 3.5f, 1.5f);
				}
			}
		}
		
		//Player 10
		if (plNumCh == 10) {
			// This is the last case. A plNumCh outside 1 to 10 matches no block, and the scale is
			// left as it was.
			if (!ScoreCount.PlayerTenShieldBool [1]) {
				if (ScoreCount.PlayerTenFlipRotation == 1 || ScoreCount.PlayerTenFlipRotation == 3) {
					transform.localScale = new Vector3 (1, 1, 1);
				}
				if (ScoreCount.PlayerTenFlipRotation == 2 || ScoreCount.PlayerTenFlipRotation == 4) {
					transform.localScale = new Vector3 (1, 2.33f, 1);
				}
			}
			if (ScoreCount.PlayerTenShieldBool [1]) {
				if (ScoreCount.PlayerTenFlipRotation == 1 || ScoreCount.PlayerTenFlipRotation == 3) {
					transform.localScale = new Vector3 (2, 2, 2);
				}
				if (ScoreCount.PlayerTenFlipRotation == 2 || ScoreCount.PlayerTenFlipRotation == 4) {
					transform.localScale = new Vector3 (1.5f, 3.5f, 1.5f);
				}
			}
		}
	}
}
