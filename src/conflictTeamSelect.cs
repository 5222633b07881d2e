/*
 * Runs a team-selection screen for up to ten players, who each pick Green or Blue and a slot
 * numbered 1 to 5 on that team; it then writes the result to conflictModeCount and destroys its
 * own GameObject. Each frame, Update counts down per-player input cooldowns, clamps each player's
 * team value to -1, 0 or 1 and places every player's tag from team and slot. It then reads buttons
 * and stick axes in a fixed order. Slot ownership lives in paired per-team arrays: CyloTmRankCheck
 * claims a slot, searching onward with wrap-around when the wanted one is taken, CyloTmRankRemove
 * frees one, and SetPlayerRank writes the claimed slot back to the player's field. Once both teams
 * hold someone, a left-button press arms the start, a later press begins it, and after an exit
 * delay every player's team and slot is written out.
 */
using UnityEngine;

public class conflictTeamSelect : MonoBehaviour
{
	/// <summary>
	/// Team choice of player 1: 1 means Green, -1 Blue and 0 no team. Update clamps it back into
	/// that range at the top of each frame. Every plXxxTm field below uses the same scheme.
	/// </summary>
	private int plOneTm;

	/// <summary>
	/// Slot, 1 to 5, that player 1 wants or holds on its team. The defaults pair players up
	/// (1,1,2,2,3,3,4,4,5,5), so the second player of each pair usually finds its default slot
	/// taken on joining and is pushed onward by CyloTmRankCheck.
	/// </summary>
	private int plOneTmRank = 1;

	/// <summary>
	/// Seconds left before player 1 may act again. Update counts it down and pins it to exactly 0,
	/// and every input test compares it with 0f.
	/// </summary>
	private float conflictTitleTimerP1;

	/// <summary>
	/// Cooldown loaded into a player's timer after each accepted input. It is also the arming delay
	/// that must pass before a second left-button press can begin play.
	/// </summary>
	private float conflictTitleTimeBetweenInputs = 0.15f;

	private int plTwoTm;

	private int plTwoTmRank = 1;

	private float conflictTitleTimerP2;

	/// <summary>
	/// Players 3 to 10 repeat the same three fields; only their default slots differ.
	/// </summary>
	private int plThrTm;

	private int plThrTmRank = 2;

	private float conflictTitleTimerP3;

	private int plForTm;

	private int plForTmRank = 2;

	private float conflictTitleTimerP4;

	private int plFivTm;

	private int plFivTmRank = 3;

	private float conflictTitleTimerP5;

	private int plSixTm;

	private int plSixTmRank = 3;

	private float conflictTitleTimerP6;

	private int plSevTm;

	private int plSevTmRank = 4;

	private float conflictTitleTimerP7;

	private int plEigTm;

	private int plEigTmRank = 4;

	private float conflictTitleTimerP8;

	private int plNinTm;

	private int plNinTmRank = 5;

	private float conflictTitleTimerP9;

	private int plTenTm;

	private int plTenTmRank = 5;

	private float conflictTitleTimerPX;

	/// <summary>
	/// Sum of the player numbers held in each team's five slots, recomputed every frame. Player
	/// numbers run from 1 to 10 and a free slot holds 0, so a sum above zero means the team has at
	/// least one member.
	/// </summary>
	private int GreenCyloTeamRanksCount;

	private int BlueCyloTeamRanksCount;

	private int[] GreenCyloTeam = new int[10];

	private int[] BlueCyloTeam = new int[10];

	/// <summary>
	/// Slot table per team: index s-1 holds the number (1 to 10) of the player in slot s, or 0 when
	/// the slot is free. The matching bool array is written in step with it, and a slot counts as
	/// free only when both say so.
	/// </summary>
	private int[] GreenCyloTeamRanks = new int[5];

	private int[] BlueCyloTeamRanks = new int[5];

	/// <summary>
	/// Occupied flag per slot, set and cleared together with the player number in the int arrays
	/// above.
	/// </summary>
	private bool[] GreenCyloTeamRanksBool = new bool[5];

	private bool[] BlueCyloTeamRanksBool = new bool[5];

	/// <summary>
	/// All Transforms under this object as returned by GetComponentsInChildren, which puts this
	/// object's own Transform at index 0 and the rest in hierarchy order. Code addresses entries by
	/// fixed index: 4, 7, ..., 31 are the ten player tags, and 45, 52, 58 and 64 are the objects
	/// moved for each start stage. Reordering or adding children shifts these indices.
	/// </summary>
	private Transform[] conflictTeamSelectGroup;

	/// <summary>
	/// True while both teams have at least one member; recomputed every frame from the slot sums.
	/// </summary>
	private bool ConflictModeReadyToStart;

	/// <summary>
	/// Set by the first accepted left-button press once teams are valid. A right-button team exit
	/// by any player clears it again.
	/// </summary>
	private bool ConflictModeReadyToBegin;

	/// <summary>
	/// Delay after arming before a left-button press may set conflictModeCount.conflictModeBegin,
	/// so the arming press cannot also begin play.
	/// </summary>
	private float ConflictModeReadyToBegnTimer = 0.15f;

	/// <summary>
	/// Held at 0.75 s by Update while the start is armed but play has not begun. Once play begins
	/// it runs down, and when it is pinned to 0 it triggers the final write-out and destroy.
	/// </summary>
	private float ConflictModeTitleExitTimer = 0.15f;

	/// <summary>
	/// Collects the child Transforms once and places the four stage objects. Update rewrites their
	/// positions every frame from the ready flags, so these positions last only until the first
	/// Update. Clearing conflictModeTitleEnded undoes the true that Update writes just before this
	/// object destroys itself.
	/// </summary>
	private void Start()
	{
		conflictTeamSelectGroup = GetComponentsInChildren<Transform>();
		conflictTeamSelectGroup[45].transform.position = new Vector3(-2.08f, 0f, 0f);
		conflictTeamSelectGroup[52].transform.position = new Vector3(2.17f, 0f, 0f);
		conflictTeamSelectGroup[58].transform.position = new Vector3(-8f, 0f, 0f);
		conflictTeamSelectGroup[64].transform.position = new Vector3(8f, 0f, 0f);
		conflictModeCount.conflictModeTitleEnded = false;
	}

	/// <summary>
	/// Runs the whole screen each frame in a fixed order: cooldowns, clamps, ready check, tag
	/// placement, then right button, stick up, stick down, stick right, stick left and left button.
	/// Any block that acts reloads that player's cooldown, which blocks the later blocks for that
	/// player in the same frame. For example, a diagonal push changes team but not slot, and a
	/// right-button exit stops a stick push in that frame.
	/// </summary>
	private void Update()
	{
		// A timer that crosses zero is left slightly negative for one frame and pinned to 0 on the
		// next. An input cooldown of 0.15 s therefore lasts 0.15 s plus up to one frame, and every
		// == 0f test depends on this pinning.
		if (conflictTitleTimerP1 > 0f)
		{
			conflictTitleTimerP1 -= Time.deltaTime;
		}
		else
		{
			conflictTitleTimerP1 = 0f;
		}
		if (conflictTitleTimerP2 > 0f)
		{
			conflictTitleTimerP2 -= Time.deltaTime;
		}
		else
		{
			conflictTitleTimerP2 = 0f;
		}
		if (conflictTitleTimerP3 > 0f)
		{
			conflictTitleTimerP3 -= Time.deltaTime;
		}
		else
		{
			conflictTitleTimerP3 = 0f;
		}
		if (conflictTitleTimerP4 > 0f)
		{
			conflictTitleTimerP4 -= Time.deltaTime;
		}
		else
		{
			conflictTitleTimerP4 = 0f;
		}
		if (conflictTitleTimerP5 > 0f)
		{
			conflictTitleTimerP5 -= Time.deltaTime;
		}
		else
		{
			conflictTitleTimerP5 = 0f;
		}
		if (conflictTitleTimerP6 > 0f)
		{
			conflictTitleTimerP6 -= Time.deltaTime;
		}
		else
		{
			conflictTitleTimerP6 = 0f;
		}
		if (conflictTitleTimerP7 > 0f)
		{
			conflictTitleTimerP7 -= Time.deltaTime;
		}
		else
		{
			conflictTitleTimerP7 = 0f;
		}
		if (conflictTitleTimerP8 > 0f)
		{
			conflictTitleTimerP8 -= Time.deltaTime;
		}
		else
		{
			conflictTitleTimerP8 = 0f;
		}
		if (conflictTitleTimerP9 > 0f)
		{
			conflictTitleTimerP9 -= Time.deltaTime;
		}
		else
		{
			conflictTitleTimerP9 = 0f;
		}
		if (conflictTitleTimerPX > 0f)
		{
			conflictTitleTimerPX -= Time.deltaTime;
		}
		else
		{
			conflictTitleTimerPX = 0f;
		}
		// The arming delay and the exit delay count down and pin to 0 the same way as the input
		// cooldowns.
		if (ConflictModeReadyToBegnTimer > 0f)
		{
			ConflictModeReadyToBegnTimer -= Time.deltaTime;
		}
		else
		{
			ConflictModeReadyToBegnTimer = 0f;
		}
		if (ConflictModeTitleExitTimer > 0f)
		{
			ConflictModeTitleExitTimer -= Time.deltaTime;
		}
		else
		{
			ConflictModeTitleExitTimer = 0f;
		}
		// Stick pushes add or subtract 1 with no bound, so a push past either end leaves the value
		// at 2 or -2 for the rest of that frame. Clamping here, before PlTmRankTagPos reads the
		// values, brings it back to -1..1.
		if (plOneTm > 1)
		{
			plOneTm = 1;
		}
		if (plOneTm < -1)
		{
			plOneTm = -1;
		}
		if (plTwoTm > 1)
		{
			plTwoTm = 1;
		}
		if (plTwoTm < -1)
		{
			plTwoTm = -1;
		}
		if (plThrTm > 1)
		{
			plThrTm = 1;
		}
		if (plThrTm < -1)
		{
			plThrTm = -1;
		}
		if (plForTm > 1)
		{
			plForTm = 1;
		}
		if (plForTm < -1)
		{
			plForTm = -1;
		}
		if (plFivTm > 1)
		{
			plFivTm = 1;
		}
		if (plFivTm < -1)
		{
			plFivTm = -1;
		}
		if (plSixTm > 1)
		{
			plSixTm = 1;
		}
		if (plSixTm < -1)
		{
			plSixTm = -1;
		}
		if (plSevTm > 1)
		{
			plSevTm = 1;
		}
		if (plSevTm < -1)
		{
			plSevTm = -1;
		}
		if (plEigTm > 1)
		{
			plEigTm = 1;
		}
		if (plEigTm < -1)
		{
			plEigTm = -1;
		}
		if (plNinTm > 1)
		{
			plNinTm = 1;
		}
		if (plNinTm < -1)
		{
			plNinTm = -1;
		}
		if (plTenTm > 1)
		{
			plTenTm = 1;
		}
		if (plTenTm < -1)
		{
			plTenTm = -1;
		}
		// The slot arrays hold player numbers and never negatives, so the two tests below are
		// exact complements: ready exactly when both teams have someone. Example: Green
		// {0,3,0,0,0} and Blue {0,0,0,0,0} give sums 3 and 0, so the screen is not ready.
		GreenCyloTeamRanksCount = GreenCyloTeamRanks[0] + GreenCyloTeamRanks[1] + GreenCyloTeamRanks[2] + GreenCyloTeamRanks[3] + GreenCyloTeamRanks[4];
		BlueCyloTeamRanksCount = BlueCyloTeamRanks[0] + BlueCyloTeamRanks[1] + BlueCyloTeamRanks[2] + BlueCyloTeamRanks[3] + BlueCyloTeamRanks[4];
		if (GreenCyloTeamRanksCount > 0 && BlueCyloTeamRanksCount > 0)
		{
			ConflictModeReadyToStart = true;
		}
		if (GreenCyloTeamRanksCount == 0 || BlueCyloTeamRanksCount == 0)
		{
			ConflictModeReadyToStart = false;
		}
		// Places every tag before any input is read, so a change made later in this frame shows on
		// the next frame. The child index steps by 3 from 4, and the no-team x position steps by
		// 0.5 from -2.33; for example, player 6 uses child 19 at x 0.17.
		PlTmRankTagPos(plOneTm, plOneTmRank, 4, -2.33f);
		PlTmRankTagPos(plTwoTm, plTwoTmRank, 7, -1.83f);
		PlTmRankTagPos(plThrTm, plThrTmRank, 10, -1.33f);
		PlTmRankTagPos(plForTm, plForTmRank, 13, -0.83f);
		PlTmRankTagPos(plFivTm, plFivTmRank, 16, -0.33f);
		PlTmRankTagPos(plSixTm, plSixTmRank, 19, 0.17f);
		PlTmRankTagPos(plSevTm, plSevTmRank, 22, 0.67f);
		PlTmRankTagPos(plEigTm, plEigTmRank, 25, 1.17f);
		PlTmRankTagPos(plNinTm, plNinTmRank, 28, 1.67f);
		PlTmRankTagPos(plTenTm, plTenTmRank, 31, 2.17f);
		// The right button takes player 1 off their team. The slot at the stored rank on that team
		// is freed, the player returns to no team with rank reset to 1, and any armed start is
		// cancelled. A player with no team gets no cooldown here, so a stick push in the same
		// frame is still read.
		if (Input.GetButtonDown("RightLaser") && conflictTitleTimerP1 == 0f)
		{
			if (plOneTm == 1)
			{
				CyloTmRankRemove(1, plOneTm, plOneTmRank, 1);
				plOneTm = 0;
				plOneTmRank = 1;
				conflictTitleTimerP1 = conflictTitleTimeBetweenInputs;
				ConflictModeReadyToBegin = false;
			}
			if (plOneTm == -1)
			{
				CyloTmRankRemove(1, plOneTm, plOneTmRank, -1);
				plOneTm = 0;
				plOneTmRank = 1;
				conflictTitleTimerP1 = conflictTitleTimeBetweenInputs;
				ConflictModeReadyToBegin = false;
			}
		}
		// Player 2's exit reads the P2 button; each later player's buttons and axes carry the
		// suffix P3 to P9, and PX for player 10.
		if (Input.GetButtonDown("RightLaserP2") && conflictTitleTimerP2 == 0f)
		{
			if (plTwoTm == 1)
			{
				CyloTmRankRemove(2, plTwoTm, plTwoTmRank, 1);
				plTwoTm = 0;
				plTwoTmRank = 1;
				conflictTitleTimerP2 = conflictTitleTimeBetweenInputs;
				ConflictModeReadyToBegin = false;
			}
			if (plTwoTm == -1)
			{
				CyloTmRankRemove(2, plTwoTm, plTwoTmRank, -1);
				plTwoTm = 0;
				plTwoTmRank = 1;
				conflictTitleTimerP2 = conflictTitleTimeBetweenInputs;
				ConflictModeReadyToBegin = false;
			}
		}
		if (Input.GetButtonDown("RightLaserP3") && conflictTitleTimerP3 == 0f)
		{
			if (plThrTm == 1)
			{
				CyloTmRankRemove(3, plThrTm, plThrTmRank, 1);
				plThrTm = 0;
				plThrTmRank = 1;
				conflictTitleTimerP3 = conflictTitleTimeBetweenInputs;
				ConflictModeReadyToBegin = false;
			}
			if (plThrTm == -1)
			{
				CyloTmRankRemove(3, plThrTm, plThrTmRank, -1);
				plThrTm = 0;
				plThrTmRank = 1;
				conflictTitleTimerP3 = conflictTitleTimeBetweenInputs;
				ConflictModeReadyToBegin = false;
			}
		}
		if (Input.GetButtonDown("RightLaserP4") && conflictTitleTimerP4 == 0f)
		{
			if (plForTm == 1)
			{
				CyloTmRankRemove(4, plForTm, plForTmRank, 1);
				plForTm = 0;
				plForTmRank = 1;
				conflictTitleTimerP4 = conflictTitleTimeBetweenInputs;
				ConflictModeReadyToBegin = false;
			}
			if (plForTm == -1)
			{
				CyloTmRankRemove(4, plForTm, plForTmRank, -1);
				plForTm = 0;
				plForTmRank = 1;
				conflictTitleTimerP4 = conflictTitleTimeBetweenInputs;
				ConflictModeReadyToBegin = false;
			}
		}
		if (Input.GetButtonDown("RightLaserP5") && conflictTitleTimerP5 == 0f)
		{
			if (plFivTm == 1)
			{
				CyloTmRankRemove(5, plFivTm, plFivTmRank, 1);
				plFivTm = 0;
				plFivTmRank = 1;
				conflictTitleTimerP5 = conflictTitleTimeBetweenInputs;
				ConflictModeReadyToBegin = false;
			}
			if (plFivTm == -1)
			{
				CyloTmRankRemove(5, plFivTm, plFivTmRank, -1);
				plFivTm = 0;
				plFivTmRank = 1;
				conflictTitleTimerP5 = conflictTitleTimeBetweenInputs;
				ConflictModeReadyToBegin = false;
			}
		}
		if (Input.GetButtonDown("RightLaserP6") && conflictTitleTimerP6 == 0f)
		{
			if (plSixTm == 1)
			{
				CyloTmRankRemove(6, plSixTm, plSixTmRank, 1);
				plSixTm = 0;
				plSixTmRank = 1;
				conflictTitleTimerP6 = conflictTitleTimeBetweenInputs;
				ConflictModeReadyToBegin = false;
			}
			if (plSixTm == -1)
			{
				CyloTmRankRemove(6, plSixTm, plSixTmRank, -1);
				plSixTm = 0;
				plSixTmRank = 1;
				conflictTitleTimerP6 = conflictTitleTimeBetweenInputs;
				ConflictModeReadyToBegin = false;
			}
		}
		if (Input.GetButtonDown("RightLaserP7") && conflictTitleTimerP7 == 0f)
		{
			if (plSevTm == 1)
			{
				CyloTmRankRemove(7, plSevTm, plSevTmRank, 1);
				plSevTm = 0;
				plSevTmRank = 1;
				conflictTitleTimerP7 = conflictTitleTimeBetweenInputs;
				ConflictModeReadyToBegin = false;
			}
			if (plSevTm == -1)
			{
				CyloTmRankRemove(7, plSevTm, plSevTmRank, -1);
				plSevTm = 0;
				plSevTmRank = 1;
				conflictTitleTimerP7 = conflictTitleTimeBetweenInputs;
				ConflictModeReadyToBegin = false;
			}
		}
		if (Input.GetButtonDown("RightLaserP8") && conflictTitleTimerP8 == 0f)
		{
			if (plEigTm == 1)
			{
				CyloTmRankRemove(8, plEigTm, plEigTmRank, 1);
				plEigTm = 0;
				plEigTmRank = 1;
				conflictTitleTimerP8 = conflictTitleTimeBetweenInputs;
				ConflictModeReadyToBegin = false;
			}
			if (plEigTm == -1)
			{
				CyloTmRankRemove(8, plEigTm, plEigTmRank, -1);
				plEigTm = 0;
				plEigTmRank = 1;
				conflictTitleTimerP8 = conflictTitleTimeBetweenInputs;
				ConflictModeReadyToBegin = false;
			}
		}
		if (Input.GetButtonDown("RightLaserP9") && conflictTitleTimerP9 == 0f)
		{
			if (plNinTm == 1)
			{
				CyloTmRankRemove(9, plNinTm, plNinTmRank, 1);
				plNinTm = 0;
				plNinTmRank = 1;
				conflictTitleTimerP9 = conflictTitleTimeBetweenInputs;
				ConflictModeReadyToBegin = false;
			}
			if (plNinTm == -1)
			{
				CyloTmRankRemove(9, plNinTm, plNinTmRank, -1);
				plNinTm = 0;
				plNinTmRank = 1;
				conflictTitleTimerP9 = conflictTitleTimeBetweenInputs;
				ConflictModeReadyToBegin = false;
			}
		}
		// Player 10 passes player number 10 to CyloTmRankRemove, but that method reads only the
		// rank and team direction.
		if (Input.GetButtonDown("RightLaserPX") && conflictTitleTimerPX == 0f)
		{
			if (plTenTm == 1)
			{
				CyloTmRankRemove(10, plTenTm, plTenTmRank, 1);
				plTenTm = 0;
				plTenTmRank = 1;
				conflictTitleTimerPX = conflictTitleTimeBetweenInputs;
				ConflictModeReadyToBegin = false;
			}
			if (plTenTm == -1)
			{
				CyloTmRankRemove(10, plTenTm, plTenTmRank, -1);
				plTenTm = 0;
				plTenTmRank = 1;
				conflictTitleTimerPX = conflictTitleTimeBetweenInputs;
				ConflictModeReadyToBegin = false;
			}
		}
		// A full upward push (the reading must exceed 0.99999994) moves player 1 one team up: from
		// Blue to no team, or from no team to Green. Joining Green is refused, and the value put
		// back to 0, when all five Green slots are occupied. Otherwise CyloTmRankCheck claims the
		// stored rank, or the next free slot above it.
		if (Input.GetAxis("LeftJoystickY") > 0.99999994f && conflictTitleTimerP1 == 0f)
		{
			plOneTm++;
			if (plOneTm == 1)
			{
				if (GreenCyloTeamRanksBool[0] && GreenCyloTeamRanksBool[1] && GreenCyloTeamRanksBool[2] && GreenCyloTeamRanksBool[3] && GreenCyloTeamRanksBool[4])
				{
					plOneTm = 0;
				}
				else
				{
					GreenCyloTeam[0] = 1;
					// Adjust 1 makes a taken slot searched upward. Example: player 2, whose
					// default rank is 1, joins while player 1 holds Green slot 1, and lands in
					// slot 2 if that slot is free.
					CyloTmRankCheck(1, plOneTm, plOneTmRank, 1);
				}
			}
			if (plOneTm < 1)
			{
				GreenCyloTeam[0] = 0;
			}
			// After stepping up from Blue the value is 0. The Blue slot at the stored rank is
			// freed only if it holds player 1, so a slot now owned by someone else is left alone.
			if (plOneTm == 0 && BlueCyloTeamRanks[plOneTmRank - 1] == 1)
			{
				CyloTmRankRemove(1, plOneTm, plOneTmRank, -1);
			}
			// The cooldown reloads even when the push changed nothing. For example, a push while
			// already on Green leaves the value at 2 until the next frame's clamp.
			conflictTitleTimerP1 = conflictTitleTimeBetweenInputs;
		}
		// Player 2's upward step uses array index 1 and tests the Blue slot for player number 2;
		// each later copy shifts both by one.
		if (Input.GetAxis("LeftJoystickP2Y") > 0.99999994f && conflictTitleTimerP2 == 0f)
		{
			plTwoTm++;
			if (plTwoTm == 1)
			{
				if (GreenCyloTeamRanksBool[0] && GreenCyloTeamRanksBool[1] && GreenCyloTeamRanksBool[2] && GreenCyloTeamRanksBool[3] && GreenCyloTeamRanksBool[4])
				{
					plTwoTm = 0;
				}
				else
				{
					GreenCyloTeam[1] = 1;
					CyloTmRankCheck(2, plTwoTm, plTwoTmRank, 1);
				}
			}
			if (plTwoTm < 1)
			{
				GreenCyloTeam[1] = 0;
			}
			if (plTwoTm == 0 && BlueCyloTeamRanks[plTwoTmRank - 1] == 2)
			{
				CyloTmRankRemove(2, plTwoTm, plTwoTmRank, -1);
			}
			conflictTitleTimerP2 = conflictTitleTimeBetweenInputs;
		}
		if (Input.GetAxis("LeftJoystickP3Y") > 0.99999994f && conflictTitleTimerP3 == 0f)
		{
			plThrTm++;
			if (plThrTm == 1)
			{
				if (GreenCyloTeamRanksBool[0] && GreenCyloTeamRanksBool[1] && GreenCyloTeamRanksBool[2] && GreenCyloTeamRanksBool[3] && GreenCyloTeamRanksBool[4])
				{
					plThrTm = 0;
				}
				else
				{
					GreenCyloTeam[2] = 1;
					CyloTmRankCheck(3, plThrTm, plThrTmRank, 1);
				}
			}
			if (plThrTm < 1)
			{
				GreenCyloTeam[2] = 0;
			}
			if (plThrTm == 0 && BlueCyloTeamRanks[plThrTmRank - 1] == 3)
			{
				CyloTmRankRemove(3, plThrTm, plThrTmRank, -1);
			}
			conflictTitleTimerP3 = conflictTitleTimeBetweenInputs;
		}
		if (Input.GetAxis("LeftJoystickP4Y") > 0.99999994f && conflictTitleTimerP4 == 0f)
		{
			plForTm++;
			if (plForTm == 1)
			{
				if (GreenCyloTeamRanksBool[0] && GreenCyloTeamRanksBool[1] && GreenCyloTeamRanksBool[2] && GreenCyloTeamRanksBool[3] && GreenCyloTeamRanksBool[4])
				{
					plForTm = 0;
				}
				else
				{
					GreenCyloTeam[3] = 1;
					CyloTmRankCheck(4, plForTm, plForTmRank, 1);
				}
			}
			if (plForTm < 1)
			{
				GreenCyloTeam[3] = 0;
			}
			if (plForTm == 0 && BlueCyloTeamRanks[plForTmRank - 1] == 4)
			{
				CyloTmRankRemove(4, plForTm, plForTmRank, -1);
			}
			conflictTitleTimerP4 = conflictTitleTimeBetweenInputs;
		}
		// Player 5's upward step uses index 4 and player number 5, with the same full-team
		// refusal.
		if (Input.GetAxis("LeftJoystickP5Y") > 0.99999994f && conflictTitleTimerP5 == 0f)
		{
			plFivTm++;
			if (plFivTm == 1)
			{
				if (GreenCyloTeamRanksBool[0] && GreenCyloTeamRanksBool[1] && GreenCyloTeamRanksBool[2] && GreenCyloTeamRanksBool[3] && GreenCyloTeamRanksBool[4])
				{
					plFivTm = 0;
				}
				else
				{
					GreenCyloTeam[4] = 1;
					CyloTmRankCheck(5, plFivTm, plFivTmRank, 1);
				}
			}
			if (plFivTm < 1)
			{
				GreenCyloTeam[4] = 0;
			}
			if (plFivTm == 0 && BlueCyloTeamRanks[plFivTmRank - 1] == 5)
			{
				CyloTmRankRemove(5, plFivTm, plFivTmRank, -1);
			}
			conflictTitleTimerP5 = conflictTitleTimeBetweenInputs;
		}
		if (Input.GetAxis("LeftJoystickP6Y") > 0.99999994f && conflictTitleTimerP6 == 0f)
		{
			plSixTm++;
			if (plSixTm == 1)
			{
				if (GreenCyloTeamRanksBool[0] && GreenCyloTeamRanksBool[1] && GreenCyloTeamRanksBool[2] && GreenCyloTeamRanksBool[3] && GreenCyloTeamRanksBool[4])
				{
					plSixTm = 0;
				}
				else
				{
					GreenCyloTeam[5] = 1;
					CyloTmRankCheck(6, plSixTm, plSixTmRank, 1);
				}
			}
			if (plSixTm < 1)
			{
				GreenCyloTeam[5] = 0;
			}
			if (plSixTm == 0 && BlueCyloTeamRanks[plSixTmRank - 1] == 6)
			{
				CyloTmRankRemove(6, plSixTm, plSixTmRank, -1);
			}
			conflictTitleTimerP6 = conflictTitleTimeBetweenInputs;
		}
		if (Input.GetAxis("LeftJoystickP7Y") > 0.99999994f && conflictTitleTimerP7 == 0f)
		{
			plSevTm++;
			if (plSevTm == 1)
			{
				if (GreenCyloTeamRanksBool[0] && GreenCyloTeamRanksBool[1] && GreenCyloTeamRanksBool[2] && GreenCyloTeamRanksBool[3] && GreenCyloTeamRanksBool[4])
				{
					plSevTm = 0;
				}
				else
				{
					GreenCyloTeam[6] = 1;
					CyloTmRankCheck(7, plSevTm, plSevTmRank, 1);
				}
			}
			if (plSevTm < 1)
			{
				GreenCyloTeam[6] = 0;
			}
			if (plSevTm == 0 && BlueCyloTeamRanks[plSevTmRank - 1] == 7)
			{
				CyloTmRankRemove(7, plSevTm, plSevTmRank, -1);
			}
			conflictTitleTimerP7 = conflictTitleTimeBetweenInputs;
		}
		if (Input.GetAxis("LeftJoystickP8Y") > 0.99999994f && conflictTitleTimerP8 == 0f)
		{
			plEigTm++;
			if (plEigTm == 1)
			{
				if (GreenCyloTeamRanksBool[0] && GreenCyloTeamRanksBool[1] && GreenCyloTeamRanksBool[2] && GreenCyloTeamRanksBool[3] && GreenCyloTeamRanksBool[4])
				{
					plEigTm = 0;
				}
				else
				{
					GreenCyloTeam[7] = 1;
					CyloTmRankCheck(8, plEigTm, plEigTmRank, 1);
				}
			}
			if (plEigTm < 1)
			{
				GreenCyloTeam[7] = 0;
			}
			if (plEigTm == 0 && BlueCyloTeamRanks[plEigTmRank - 1] == 8)
			{
				CyloTmRankRemove(8, plEigTm, plEigTmRank, -1);
			}
			conflictTitleTimerP8 = conflictTitleTimeBetweenInputs;
		}
		if (Input.GetAxis("LeftJoystickP9Y") > 0.99999994f && conflictTitleTimerP9 == 0f)
		{
			plNinTm++;
			if (plNinTm == 1)
			{
				if (GreenCyloTeamRanksBool[0] && GreenCyloTeamRanksBool[1] && GreenCyloTeamRanksBool[2] && GreenCyloTeamRanksBool[3] && GreenCyloTeamRanksBool[4])
				{
					plNinTm = 0;
				}
				else
				{
					GreenCyloTeam[8] = 1;
					CyloTmRankCheck(9, plNinTm, plNinTmRank, 1);
				}
			}
			if (plNinTm < 1)
			{
				GreenCyloTeam[8] = 0;
			}
			if (plNinTm == 0 && BlueCyloTeamRanks[plNinTmRank - 1] == 9)
			{
				CyloTmRankRemove(9, plNinTm, plNinTmRank, -1);
			}
			conflictTitleTimerP9 = conflictTitleTimeBetweenInputs;
		}
		// Player 10's upward step uses index 9, player number 10 and the PXY axis.
		if (Input.GetAxis("LeftJoystickPXY") > 0.99999994f && conflictTitleTimerPX == 0f)
		{
			plTenTm++;
			if (plTenTm == 1)
			{
				if (GreenCyloTeamRanksBool[0] && GreenCyloTeamRanksBool[1] && GreenCyloTeamRanksBool[2] && GreenCyloTeamRanksBool[3] && GreenCyloTeamRanksBool[4])
				{
					plTenTm = 0;
				}
				else
				{
					GreenCyloTeam[9] = 1;
					CyloTmRankCheck(10, plTenTm, plTenTmRank, 1);
				}
			}
			if (plTenTm < 1)
			{
				GreenCyloTeam[9] = 0;
			}
			if (plTenTm == 0 && BlueCyloTeamRanks[plTenTmRank - 1] == 10)
			{
				CyloTmRankRemove(10, plTenTm, plTenTmRank, -1);
			}
			conflictTitleTimerPX = conflictTitleTimeBetweenInputs;
		}
		// A full downward push mirrors the upward step: Green to no team, or no team to Blue,
		// refusing Blue when all five Blue slots are occupied. The join still passes adjust 1, so
		// a taken Blue slot is also searched upward.
		if (Input.GetAxis("LeftJoystickY") < -0.99999994f && conflictTitleTimerP1 == 0f)
		{
			plOneTm--;
			if (plOneTm == -1)
			{
				// Refused join: the value returns to 0 with no slot claimed, and the cooldown
				// below still applies.
				if (BlueCyloTeamRanksBool[0] && BlueCyloTeamRanksBool[1] && BlueCyloTeamRanksBool[2] && BlueCyloTeamRanksBool[3] && BlueCyloTeamRanksBool[4])
				{
					plOneTm = 0;
				}
				else
				{
					BlueCyloTeam[0] = 1;
					CyloTmRankCheck(1, plOneTm, plOneTmRank, 1);
				}
			}
			if (plOneTm > -1)
			{
				BlueCyloTeam[0] = 0;
			}
			// After stepping down from Green the value is 0. The Green slot at the stored rank is
			// freed only if it holds player 1.
			if (plOneTm == 0 && GreenCyloTeamRanks[plOneTmRank - 1] == 1)
			{
				CyloTmRankRemove(1, plOneTm, plOneTmRank, 1);
			}
			conflictTitleTimerP1 = conflictTitleTimeBetweenInputs;
		}
		// Player 2's downward step checks Green slot ownership against player number 2.
		if (Input.GetAxis("LeftJoystickP2Y") < -0.99999994f && conflictTitleTimerP2 == 0f)
		{
			plTwoTm--;
			if (plTwoTm == -1)
			{
				if (BlueCyloTeamRanksBool[0] && BlueCyloTeamRanksBool[1] && BlueCyloTeamRanksBool[2] && BlueCyloTeamRanksBool[3] && BlueCyloTeamRanksBool[4])
				{
					plTwoTm = 0;
				}
				else
				{
					BlueCyloTeam[1] = 1;
					CyloTmRankCheck(2, plTwoTm, plTwoTmRank, 1);
				}
			}
			if (plTwoTm > -1)
			{
				BlueCyloTeam[1] = 0;
			}
			if (plTwoTm == 0 && GreenCyloTeamRanks[plTwoTmRank - 1] == 2)
			{
				CyloTmRankRemove(2, plTwoTm, plTwoTmRank, 1);
			}
			conflictTitleTimerP2 = conflictTitleTimeBetweenInputs;
		}
		if (Input.GetAxis("LeftJoystickP3Y") < -0.99999994f && conflictTitleTimerP3 == 0f)
		{
			plThrTm--;
			if (plThrTm == -1)
			{
				if (BlueCyloTeamRanksBool[0] && BlueCyloTeamRanksBool[1] && BlueCyloTeamRanksBool[2] && BlueCyloTeamRanksBool[3] && BlueCyloTeamRanksBool[4])
				{
					plThrTm = 0;
				}
				else
				{
					BlueCyloTeam[2] = 1;
					CyloTmRankCheck(3, plThrTm, plThrTmRank, 1);
				}
			}
			if (plThrTm > -1)
			{
				BlueCyloTeam[2] = 0;
			}
			if (plThrTm == 0 && GreenCyloTeamRanks[plThrTmRank - 1] == 3)
			{
				CyloTmRankRemove(3, plThrTm, plThrTmRank, 1);
			}
			conflictTitleTimerP3 = conflictTitleTimeBetweenInputs;
		}
		if (Input.GetAxis("LeftJoystickP4Y") < -0.99999994f && conflictTitleTimerP4 == 0f)
		{
			plForTm--;
			if (plForTm == -1)
			{
				if (BlueCyloTeamRanksBool[0] && BlueCyloTeamRanksBool[1] && BlueCyloTeamRanksBool[2] && BlueCyloTeamRanksBool[3] && BlueCyloTeamRanksBool[4])
				{
					plForTm = 0;
				}
				else
				{
					BlueCyloTeam[3] = 1;
					CyloTmRankCheck(4, plForTm, plForTmRank, 1);
				}
			}
			if (plForTm > -1)
			{
				BlueCyloTeam[3] = 0;
			}
			if (plForTm == 0 && GreenCyloTeamRanks[plForTmRank - 1] == 4)
			{
				CyloTmRankRemove(4, plForTm, plForTmRank, 1);
			}
			conflictTitleTimerP4 = conflictTitleTimeBetweenInputs;
		}
		if (Input.GetAxis("LeftJoystickP5Y") < -0.99999994f && conflictTitleTimerP5 == 0f)
		{
			plFivTm--;
			if (plFivTm == -1)
			{
				if (BlueCyloTeamRanksBool[0] && BlueCyloTeamRanksBool[1] && BlueCyloTeamRanksBool[2] && BlueCyloTeamRanksBool[3] && BlueCyloTeamRanksBool[4])
				{
					plFivTm = 0;
				}
				else
				{
					BlueCyloTeam[4] = 1;
					CyloTmRankCheck(5, plFivTm, plFivTmRank, 1);
				}
			}
			if (plFivTm > -1)
			{
				BlueCyloTeam[4] = 0;
			}
			if (plFivTm == 0 && GreenCyloTeamRanks[plFivTmRank - 1] == 5)
			{
				CyloTmRankRemove(5, plFivTm, plFivTmRank, 1);
			}
			conflictTitleTimerP5 = conflictTitleTimeBetweenInputs;
		}
		if (Input.GetAxis("LeftJoystickP6Y") < -0.99999994f && conflictTitleTimerP6 == 0f)
		{
			plSixTm--;
			if (plSixTm == -1)
			{
				if (BlueCyloTeamRanksBool[0] && BlueCyloTeamRanksBool[1] && BlueCyloTeamRanksBool[2] && BlueCyloTeamRanksBool[3] && BlueCyloTeamRanksBool[4])
				{
					plSixTm = 0;
				}
				else
				{
					BlueCyloTeam[5] = 1;
					CyloTmRankCheck(6, plSixTm, plSixTmRank, 1);
				}
			}
			if (plSixTm > -1)
			{
				BlueCyloTeam[5] = 0;
			}
			if (plSixTm == 0 && GreenCyloTeamRanks[plSixTmRank - 1] == 6)
			{
				CyloTmRankRemove(6, plSixTm, plSixTmRank, 1);
			}
			conflictTitleTimerP6 = conflictTitleTimeBetweenInputs;
		}
		if (Input.GetAxis("LeftJoystickP7Y") < -0.99999994f && conflictTitleTimerP7 == 0f)
		{
			plSevTm--;
			if (plSevTm == -1)
			{
				if (BlueCyloTeamRanksBool[0] && BlueCyloTeamRanksBool[1] && BlueCyloTeamRanksBool[2] && BlueCyloTeamRanksBool[3] && BlueCyloTeamRanksBool[4])
				{
					plSevTm = 0;
				}
				else
				{
					BlueCyloTeam[6] = 1;
					CyloTmRankCheck(7, plSevTm, plSevTmRank, 1);
				}
			}
			if (plSevTm > -1)
			{
				BlueCyloTeam[6] = 0;
			}
			if (plSevTm == 0 && GreenCyloTeamRanks[plSevTmRank - 1] == 7)
			{
				CyloTmRankRemove(7, plSevTm, plSevTmRank, 1);
			}
			conflictTitleTimerP7 = conflictTitleTimeBetweenInputs;
		}
		if (Input.GetAxis("LeftJoystickP8Y") < -0.99999994f && conflictTitleTimerP8 == 0f)
		{
			plEigTm--;
			if (plEigTm == -1)
			{
				if (BlueCyloTeamRanksBool[0] && BlueCyloTeamRanksBool[1] && BlueCyloTeamRanksBool[2] && BlueCyloTeamRanksBool[3] && BlueCyloTeamRanksBool[4])
				{
					plEigTm = 0;
				}
				else
				{
					BlueCyloTeam[7] = 1;
					CyloTmRankCheck(8, plEigTm, plEigTmRank, 1);
				}
			}
			if (plEigTm > -1)
			{
				BlueCyloTeam[7] = 0;
			}
			if (plEigTm == 0 && GreenCyloTeamRanks[plEigTmRank - 1] == 8)
			{
				CyloTmRankRemove(8, plEigTm, plEigTmRank, 1);
			}
			conflictTitleTimerP8 = conflictTitleTimeBetweenInputs;
		}
		if (Input.GetAxis("LeftJoystickP9Y") < -0.99999994f && conflictTitleTimerP9 == 0f)
		{
			plNinTm--;
			if (plNinTm == -1)
			{
				if (BlueCyloTeamRanksBool[0] && BlueCyloTeamRanksBool[1] && BlueCyloTeamRanksBool[2] && BlueCyloTeamRanksBool[3] && BlueCyloTeamRanksBool[4])
				{
					plNinTm = 0;
				}
				else
				{
					BlueCyloTeam[8] = 1;
					CyloTmRankCheck(9, plNinTm, plNinTmRank, 1);
				}
			}
			if (plNinTm > -1)
			{
				BlueCyloTeam[8] = 0;
			}
			if (plNinTm == 0 && GreenCyloTeamRanks[plNinTmRank - 1] == 9)
			{
				CyloTmRankRemove(9, plNinTm, plNinTmRank, 1);
			}
			conflictTitleTimerP9 = conflictTitleTimeBetweenInputs;
		}
		// Player 10's downward step checks Green slot ownership against player number 10.
		if (Input.GetAxis("LeftJoystickPXY") < -0.99999994f && conflictTitleTimerPX == 0f)
		{
			plTenTm--;
			if (plTenTm == -1)
			{
				if (BlueCyloTeamRanksBool[0] && BlueCyloTeamRanksBool[1] && BlueCyloTeamRanksBool[2] && BlueCyloTeamRanksBool[3] && BlueCyloTeamRanksBool[4])
				{
					plTenTm = 0;
				}
				else
				{
					BlueCyloTeam[9] = 1;
					CyloTmRankCheck(10, plTenTm, plTenTmRank, 1);
				}
			}
			if (plTenTm > -1)
			{
				BlueCyloTeam[9] = 0;
			}
			if (plTenTm == 0 && GreenCyloTeamRanks[plTenTmRank - 1] == 10)
			{
				CyloTmRankRemove(10, plTenTm, plTenTmRank, 1);
			}
			conflictTitleTimerPX = conflictTitleTimeBetweenInputs;
		}
		// A full push right moves a team member to the next higher slot. The current slot is freed
		// first so the search in CyloTmRankCheck can come back to it. Example: Green slots 1:P1,
		// 2:P4, 3:P2, 4:P5 and 5 free; P1 frees slot 1, asks for 2, finds 2, 3 and 4 taken, and
		// lands in 5.
		if (Input.GetAxis("LeftJoystickX") > 0.99999994f)
		{
			// The rank must be below 5 before the increment. A player in slot 5 cannot push
			// further right, and this path never hands CyloTmRankCheck a rank above 5.
			if (conflictTitleTimerP1 == 0f && plOneTm == 1 && plOneTmRank < 5)
			{
				GreenCyloTeamRanksBool[plOneTmRank - 1] = false;
				GreenCyloTeamRanks[plOneTmRank - 1] = 0;
				plOneTmRank++;
				CyloTmRankCheck(1, plOneTm, plOneTmRank, 1);
				conflictTitleTimerP1 = conflictTitleTimeBetweenInputs;
			}
			// Both inner tests check the cooldown, so at most one of them acts per frame; a player
			// cannot be on both teams anyway.
			if (conflictTitleTimerP1 == 0f && plOneTm == -1 && plOneTmRank < 5)
			{
				BlueCyloTeamRanksBool[plOneTmRank - 1] = false;
				BlueCyloTeamRanks[plOneTmRank - 1] = 0;
				plOneTmRank++;
				CyloTmRankCheck(1, plOneTm, plOneTmRank, 1);
				conflictTitleTimerP1 = conflictTitleTimeBetweenInputs;
			}
		}
		if (Input.GetAxis("LeftJoystickP2X") > 0.99999994f)
		{
			if (conflictTitleTimerP2 == 0f && plTwoTm == 1 && plTwoTmRank < 5)
			{
				GreenCyloTeamRanksBool[plTwoTmRank - 1] = false;
				GreenCyloTeamRanks[plTwoTmRank - 1] = 0;
				plTwoTmRank++;
				CyloTmRankCheck(2, plTwoTm, plTwoTmRank, 1);
				conflictTitleTimerP2 = conflictTitleTimeBetweenInputs;
			}
			if (conflictTitleTimerP2 == 0f && plTwoTm == -1 && plTwoTmRank < 5)
			{
				BlueCyloTeamRanksBool[plTwoTmRank - 1] = false;
				BlueCyloTeamRanks[plTwoTmRank - 1] = 0;
				plTwoTmRank++;
				CyloTmRankCheck(2, plTwoTm, plTwoTmRank, 1);
				conflictTitleTimerP2 = conflictTitleTimeBetweenInputs;
			}
		}
		if (Input.GetAxis("LeftJoystickP3X") > 0.99999994f)
		{
			if (conflictTitleTimerP3 == 0f && plThrTm == 1 && plThrTmRank < 5)
			{
				GreenCyloTeamRanksBool[plThrTmRank - 1] = false;
				GreenCyloTeamRanks[plThrTmRank - 1] = 0;
				plThrTmRank++;
				CyloTmRankCheck(3, plThrTm, plThrTmRank, 1);
				conflictTitleTimerP3 = conflictTitleTimeBetweenInputs;
			}
			if (conflictTitleTimerP3 == 0f && plThrTm == -1 && plThrTmRank < 5)
			{
				BlueCyloTeamRanksBool[plThrTmRank - 1] = false;
				BlueCyloTeamRanks[plThrTmRank - 1] = 0;
				plThrTmRank++;
				CyloTmRankCheck(3, plThrTm, plThrTmRank, 1);
				conflictTitleTimerP3 = conflictTitleTimeBetweenInputs;
			}
		}
		if (Input.GetAxis("LeftJoystickP4X") > 0.99999994f)
		{
			if (conflictTitleTimerP4 == 0f && plForTm == 1 && plForTmRank < 5)
			{
				GreenCyloTeamRanksBool[plForTmRank - 1] = false;
				GreenCyloTeamRanks[plForTmRank - 1] = 0;
				plForTmRank++;
				CyloTmRankCheck(4, plForTm, plForTmRank, 1);
				conflictTitleTimerP4 = conflictTitleTimeBetweenInputs;
			}
			if (conflictTitleTimerP4 == 0f && plForTm == -1 && plForTmRank < 5)
			{
				BlueCyloTeamRanksBool[plForTmRank - 1] = false;
				BlueCyloTeamRanks[plForTmRank - 1] = 0;
				plForTmRank++;
				CyloTmRankCheck(4, plForTm, plForTmRank, 1);
				conflictTitleTimerP4 = conflictTitleTimeBetweenInputs;
			}
		}
		if (Input.GetAxis("LeftJoystickP5X") > 0.99999994f)
		{
			if (conflictTitleTimerP5 == 0f && plFivTm == 1 && plFivTmRank < 5)
			{
				GreenCyloTeamRanksBool[plFivTmRank - 1] = false;
				GreenCyloTeamRanks[plFivTmRank - 1] = 0;
				plFivTmRank++;
				CyloTmRankCheck(5, plFivTm, plFivTmRank, 1);
				conflictTitleTimerP5 = conflictTitleTimeBetweenInputs;
			}
			if (conflictTitleTimerP5 == 0f && plFivTm == -1 && plFivTmRank < 5)
			{
				BlueCyloTeamRanksBool[plFivTmRank - 1] = false;
				BlueCyloTeamRanks[plFivTmRank - 1] = 0;
				plFivTmRank++;
				CyloTmRankCheck(5, plFivTm, plFivTmRank, 1);
				conflictTitleTimerP5 = conflictTitleTimeBetweenInputs;
			}
		}
		if (Input.GetAxis("LeftJoystickP6X") > 0.99999994f)
		{
			if (conflictTitleTimerP6 == 0f && plSixTm == 1 && plSixTmRank < 5)
			{
				GreenCyloTeamRanksBool[plSixTmRank - 1] = false;
				GreenCyloTeamRanks[plSixTmRank - 1] = 0;
				plSixTmRank++;
				CyloTmRankCheck(6, plSixTm, plSixTmRank, 1);
				conflictTitleTimerP6 = conflictTitleTimeBetweenInputs;
			}
			if (conflictTitleTimerP6 == 0f && plSixTm == -1 && plSixTmRank < 5)
			{
				BlueCyloTeamRanksBool[plSixTmRank - 1] = false;
				BlueCyloTeamRanks[plSixTmRank - 1] = 0;
				plSixTmRank++;
				CyloTmRankCheck(6, plSixTm, plSixTmRank, 1);
				conflictTitleTimerP6 = conflictTitleTimeBetweenInputs;
			}
		}
		if (Input.GetAxis("LeftJoystickP7X") > 0.99999994f)
		{
			if (conflictTitleTimerP7 == 0f && plSevTm == 1 && plSevTmRank < 5)
			{
				GreenCyloTeamRanksBool[plSevTmRank - 1] = false;
				GreenCyloTeamRanks[plSevTmRank - 1] = 0;
				plSevTmRank++;
				CyloTmRankCheck(7, plSevTm, plSevTmRank, 1);
				conflictTitleTimerP7 = conflictTitleTimeBetweenInputs;
			}
			if (conflictTitleTimerP7 == 0f && plSevTm == -1 && plSevTmRank < 5)
			{
				BlueCyloTeamRanksBool[plSevTmRank - 1] = false;
				BlueCyloTeamRanks[plSevTmRank - 1] = 0;
				plSevTmRank++;
				CyloTmRankCheck(7, plSevTm, plSevTmRank, 1);
				conflictTitleTimerP7 = conflictTitleTimeBetweenInputs;
			}
		}
		if (Input.GetAxis("LeftJoystickP8X") > 0.99999994f)
		{
			if (conflictTitleTimerP8 == 0f && plEigTm == 1 && plEigTmRank < 5)
			{
				GreenCyloTeamRanksBool[plEigTmRank - 1] = false;
				GreenCyloTeamRanks[plEigTmRank - 1] = 0;
				plEigTmRank++;
				CyloTmRankCheck(8, plEigTm, plEigTmRank, 1);
				conflictTitleTimerP8 = conflictTitleTimeBetweenInputs;
			}
			if (conflictTitleTimerP8 == 0f && plEigTm == -1 && plEigTmRank < 5)
			{
				BlueCyloTeamRanksBool[plEigTmRank - 1] = false;
				BlueCyloTeamRanks[plEigTmRank - 1] = 0;
				plEigTmRank++;
				CyloTmRankCheck(8, plEigTm, plEigTmRank, 1);
				conflictTitleTimerP8 = conflictTitleTimeBetweenInputs;
			}
		}
		if (Input.GetAxis("LeftJoystickP9X") > 0.99999994f)
		{
			if (conflictTitleTimerP9 == 0f && plNinTm == 1 && plNinTmRank < 5)
			{
				GreenCyloTeamRanksBool[plNinTmRank - 1] = false;
				GreenCyloTeamRanks[plNinTmRank - 1] = 0;
				plNinTmRank++;
				CyloTmRankCheck(9, plNinTm, plNinTmRank, 1);
				conflictTitleTimerP9 = conflictTitleTimeBetweenInputs;
			}
			if (conflictTitleTimerP9 == 0f && plNinTm == -1 && plNinTmRank < 5)
			{
				BlueCyloTeamRanksBool[plNinTmRank - 1] = false;
				BlueCyloTeamRanks[plNinTmRank - 1] = 0;
				plNinTmRank++;
				CyloTmRankCheck(9, plNinTm, plNinTmRank, 1);
				conflictTitleTimerP9 = conflictTitleTimeBetweenInputs;
			}
		}
		// Player 10's rightward move uses the PXX axis and the PX timer.
		if (Input.GetAxis("LeftJoystickPXX") > 0.99999994f)
		{
			if (conflictTitleTimerPX == 0f && plTenTm == 1 && plTenTmRank < 5)
			{
				GreenCyloTeamRanksBool[plTenTmRank - 1] = false;
				GreenCyloTeamRanks[plTenTmRank - 1] = 0;
				plTenTmRank++;
				CyloTmRankCheck(10, plTenTm, plTenTmRank, 1);
				conflictTitleTimerPX = conflictTitleTimeBetweenInputs;
			}
			if (conflictTitleTimerPX == 0f && plTenTm == -1 && plTenTmRank < 5)
			{
				BlueCyloTeamRanksBool[plTenTmRank - 1] = false;
				BlueCyloTeamRanks[plTenTmRank - 1] = 0;
				plTenTmRank++;
				CyloTmRankCheck(10, plTenTm, plTenTmRank, 1);
				conflictTitleTimerPX = conflictTitleTimeBetweenInputs;
			}
		}
		// A full push left mirrors this toward lower slots, stopping at 1, with a downward search
		// that wraps from slot 1 to 5. Example: Blue slots 1:P3 and 2:P6, with the rest free; P6
		// frees 2, asks for 1, finds it taken, and the search starting at 5 takes slot 5.
		if (Input.GetAxis("LeftJoystickX") < -0.99999994f)
		{
			// A rank above 1 is required, so the decrement never produces 0 here.
			if (conflictTitleTimerP1 == 0f && plOneTm == 1 && plOneTmRank > 1)
			{
				GreenCyloTeamRanksBool[plOneTmRank - 1] = false;
				GreenCyloTeamRanks[plOneTmRank - 1] = 0;
				plOneTmRank--;
				CyloTmRankCheck(1, plOneTm, plOneTmRank, -1);
				conflictTitleTimerP1 = conflictTitleTimeBetweenInputs;
			}
			if (conflictTitleTimerP1 == 0f && plOneTm == -1 && plOneTmRank > 1)
			{
				BlueCyloTeamRanksBool[plOneTmRank - 1] = false;
				BlueCyloTeamRanks[plOneTmRank - 1] = 0;
				plOneTmRank--;
				CyloTmRankCheck(1, plOneTm, plOneTmRank, -1);
				conflictTitleTimerP1 = conflictTitleTimeBetweenInputs;
			}
		}
		if (Input.GetAxis("LeftJoystickP2X") < -0.99999994f)
		{
			if (conflictTitleTimerP2 == 0f && plTwoTm == 1 && plTwoTmRank > 1)
			{
				GreenCyloTeamRanksBool[plTwoTmRank - 1] = false;
				GreenCyloTeamRanks[plTwoTmRank - 1] = 0;
				plTwoTmRank--;
				CyloTmRankCheck(2, plTwoTm, plTwoTmRank, -1);
				conflictTitleTimerP2 = conflictTitleTimeBetweenInputs;
			}
			if (conflictTitleTimerP2 == 0f && plTwoTm == -1 && plTwoTmRank > 1)
			{
				BlueCyloTeamRanksBool[plTwoTmRank - 1] = false;
				BlueCyloTeamRanks[plTwoTmRank - 1] = 0;
				plTwoTmRank--;
				CyloTmRankCheck(2, plTwoTm, plTwoTmRank, -1);
				conflictTitleTimerP2 = conflictTitleTimeBetweenInputs;
			}
		}
		if (Input.GetAxis("LeftJoystickP3X") < -0.99999994f)
		{
			if (conflictTitleTimerP3 == 0f && plThrTm == 1 && plThrTmRank > 1)
			{
				GreenCyloTeamRanksBool[plThrTmRank - 1] = false;
				GreenCyloTeamRanks[plThrTmRank - 1] = 0;
				plThrTmRank--;
				CyloTmRankCheck(3, plThrTm, plThrTmRank, -1);
				conflictTitleTimerP3 = conflictTitleTimeBetweenInputs;
			}
			if (conflictTitleTimerP3 == 0f && plThrTm == -1 && plThrTmRank > 1)
			{
				BlueCyloTeamRanksBool[plThrTmRank - 1] = false;
				BlueCyloTeamRanks[plThrTmRank - 1] = 0;
				plThrTmRank--;
				CyloTmRankCheck(3, plThrTm, plThrTmRank, -1);
				conflictTitleTimerP3 = conflictTitleTimeBetweenInputs;
			}
		}
		if (Input.GetAxis("LeftJoystickP4X") < -0.99999994f)
		{
			if (conflictTitleTimerP4 == 0f && plForTm == 1 && plForTmRank > 1)
			{
				GreenCyloTeamRanksBool[plForTmRank - 1] = false;
				GreenCyloTeamRanks[plForTmRank - 1] = 0;
				plForTmRank--;
				CyloTmRankCheck(4, plForTm, plForTmRank, -1);
				conflictTitleTimerP4 = conflictTitleTimeBetweenInputs;
			}
			if (conflictTitleTimerP4 == 0f && plForTm == -1 && plForTmRank > 1)
			{
				BlueCyloTeamRanksBool[plForTmRank - 1] = false;
				BlueCyloTeamRanks[plForTmRank - 1] = 0;
				plForTmRank--;
				CyloTmRankCheck(4, plForTm, plForTmRank, -1);
				conflictTitleTimerP4 = conflictTitleTimeBetweenInputs;
			}
		}
		if (Input.GetAxis("LeftJoystickP5X") < -0.99999994f)
		{
			if (conflictTitleTimerP5 == 0f && plFivTm == 1 && plFivTmRank > 1)
			{
				GreenCyloTeamRanksBool[plFivTmRank - 1] = false;
				GreenCyloTeamRanks[plFivTmRank - 1] = 0;
				plFivTmRank--;
				CyloTmRankCheck(5, plFivTm, plFivTmRank, -1);
				conflictTitleTimerP5 = conflictTitleTimeBetweenInputs;
			}
			if (conflictTitleTimerP5 == 0f && plFivTm == -1 && plFivTmRank > 1)
			{
				BlueCyloTeamRanksBool[plFivTmRank - 1] = false;
				BlueCyloTeamRanks[plFivTmRank - 1] = 0;
				plFivTmRank--;
				CyloTmRankCheck(5, plFivTm, plFivTmRank, -1);
				conflictTitleTimerP5 = conflictTitleTimeBetweenInputs;
			}
		}
		if (Input.GetAxis("LeftJoystickP6X") < -0.99999994f)
		{
			if (conflictTitleTimerP6 == 0f && plSixTm == 1 && plSixTmRank > 1)
			{
				GreenCyloTeamRanksBool[plSixTmRank - 1] = false;
				GreenCyloTeamRanks[plSixTmRank - 1] = 0;
				plSixTmRank--;
				CyloTmRankCheck(6, plSixTm, plSixTmRank, -1);
				conflictTitleTimerP6 = conflictTitleTimeBetweenInputs;
			}
			if (conflictTitleTimerP6 == 0f && plSixTm == -1 && plSixTmRank > 1)
			{
				BlueCyloTeamRanksBool[plSixTmRank - 1] = false;
				BlueCyloTeamRanks[plSixTmRank - 1] = 0;
				plSixTmRank--;
				CyloTmRankCheck(6, plSixTm, plSixTmRank, -1);
				conflictTitleTimerP6 = conflictTitleTimeBetweenInputs;
			}
		}
		if (Input.GetAxis("LeftJoystickP7X") < -0.99999994f)
		{
			if (conflictTitleTimerP7 == 0f && plSevTm == 1 && plSevTmRank > 1)
			{
				GreenCyloTeamRanksBool[plSevTmRank - 1] = false;
				GreenCyloTeamRanks[plSevTmRank - 1] = 0;
				plSevTmRank--;
				CyloTmRankCheck(7, plSevTm, plSevTmRank, -1);
				conflictTitleTimerP7 = conflictTitleTimeBetweenInputs;
			}
			if (conflictTitleTimerP7 == 0f && plSevTm == -1 && plSevTmRank > 1)
			{
				BlueCyloTeamRanksBool[plSevTmRank - 1] = false;
				BlueCyloTeamRanks[plSevTmRank - 1] = 0;
				plSevTmRank--;
				CyloTmRankCheck(7, plSevTm, plSevTmRank, -1);
				conflictTitleTimerP7 = conflictTitleTimeBetweenInputs;
			}
		}
		if (Input.GetAxis("LeftJoystickP8X") < -0.99999994f)
		{
			if (conflictTitleTimerP8 == 0f && plEigTm == 1 && plEigTmRank > 1)
			{
				GreenCyloTeamRanksBool[plEigTmRank - 1] = false;
				GreenCyloTeamRanks[plEigTmRank - 1] = 0;
				plEigTmRank--;
				CyloTmRankCheck(8, plEigTm, plEigTmRank, -1);
				conflictTitleTimerP8 = conflictTitleTimeBetweenInputs;
			}
			if (conflictTitleTimerP8 == 0f && plEigTm == -1 && plEigTmRank > 1)
			{
				BlueCyloTeamRanksBool[plEigTmRank - 1] = false;
				BlueCyloTeamRanks[plEigTmRank - 1] = 0;
				plEigTmRank--;
				CyloTmRankCheck(8, plEigTm, plEigTmRank, -1);
				conflictTitleTimerP8 = conflictTitleTimeBetweenInputs;
			}
		}
		if (Input.GetAxis("LeftJoystickP9X") < -0.99999994f)
		{
			if (conflictTitleTimerP9 == 0f && plNinTm == 1 && plNinTmRank > 1)
			{
				GreenCyloTeamRanksBool[plNinTmRank - 1] = false;
				GreenCyloTeamRanks[plNinTmRank - 1] = 0;
				plNinTmRank--;
				CyloTmRankCheck(9, plNinTm, plNinTmRank, -1);
				conflictTitleTimerP9 = conflictTitleTimeBetweenInputs;
			}
			if (conflictTitleTimerP9 == 0f && plNinTm == -1 && plNinTmRank > 1)
			{
				BlueCyloTeamRanksBool[plNinTmRank - 1] = false;
				BlueCyloTeamRanks[plNinTmRank - 1] = 0;
				plNinTmRank--;
				CyloTmRankCheck(9, plNinTm, plNinTmRank, -1);
				conflictTitleTimerP9 = conflictTitleTimeBetweenInputs;
			}
		}
		// Player 10's leftward move, on the PXX axis.
		if (Input.GetAxis("LeftJoystickPXX") < -0.99999994f)
		{
			if (conflictTitleTimerPX == 0f && plTenTm == 1 && plTenTmRank > 1)
			{
				GreenCyloTeamRanksBool[plTenTmRank - 1] = false;
				GreenCyloTeamRanks[plTenTmRank - 1] = 0;
				plTenTmRank--;
				CyloTmRankCheck(10, plTenTm, plTenTmRank, -1);
				conflictTitleTimerPX = conflictTitleTimeBetweenInputs;
			}
			if (conflictTitleTimerPX == 0f && plTenTm == -1 && plTenTmRank > 1)
			{
				BlueCyloTeamRanksBool[plTenTmRank - 1] = false;
				BlueCyloTeamRanks[plTenTmRank - 1] = 0;
				plTenTmRank--;
				CyloTmRankCheck(10, plTenTm, plTenTmRank, -1);
				conflictTitleTimerPX = conflictTitleTimeBetweenInputs;
			}
		}
		// The left button starts play in two presses. The first press, once both teams have
		// members, arms the start and loads ReadyToBegnTimer. That load happens just before the
		// second test, so the same press cannot also begin. A later press by any player, after the
		// delay, sets conflictModeCount.conflictModeBegin.
		if (Input.GetButtonDown("LeftLaser") && conflictTitleTimerP1 == 0f)
		{
			if (ConflictModeReadyToStart && !ConflictModeReadyToBegin)
			{
				ConflictModeReadyToBegin = true;
				conflictTitleTimerP1 = conflictTitleTimeBetweenInputs;
				ConflictModeReadyToBegnTimer = conflictTitleTimeBetweenInputs;
			}
			if (ConflictModeReadyToStart && ConflictModeReadyToBegin && ConflictModeReadyToBegnTimer == 0f)
			{
				conflictModeCount.conflictModeBegin = true;
			}
		}
		// Any of the ten players may arm or begin. Once the start is armed, every player's first
		// test fails, so only the begin test stays live.
		if (Input.GetButtonDown("LeftLaserP2") && conflictTitleTimerP2 == 0f)
		{
			if (ConflictModeReadyToStart && !ConflictModeReadyToBegin)
			{
				ConflictModeReadyToBegin = true;
				conflictTitleTimerP2 = conflictTitleTimeBetweenInputs;
				ConflictModeReadyToBegnTimer = conflictTitleTimeBetweenInputs;
			}
			if (ConflictModeReadyToStart && ConflictModeReadyToBegin && ConflictModeReadyToBegnTimer == 0f)
			{
				conflictModeCount.conflictModeBegin = true;
			}
		}
		if (Input.GetButtonDown("LeftLaserP3") && conflictTitleTimerP3 == 0f)
		{
			if (ConflictModeReadyToStart && !ConflictModeReadyToBegin)
			{
				ConflictModeReadyToBegin = true;
				conflictTitleTimerP3 = conflictTitleTimeBetweenInputs;
				ConflictModeReadyToBegnTimer = conflictTitleTimeBetweenInputs;
			}
			if (ConflictModeReadyToStart && ConflictModeReadyToBegin && ConflictModeReadyToBegnTimer == 0f)
			{
				conflictModeCount.conflictModeBegin = true;
			}
		}
		if (Input.GetButtonDown("LeftLaserP4") && conflictTitleTimerP4 == 0f)
		{
			if (ConflictModeReadyToStart && !ConflictModeReadyToBegin)
			{
				ConflictModeReadyToBegin = true;
				conflictTitleTimerP4 = conflictTitleTimeBetweenInputs;
				ConflictModeReadyToBegnTimer = conflictTitleTimeBetweenInputs;
			}
			if (ConflictModeReadyToStart && ConflictModeReadyToBegin && ConflictModeReadyToBegnTimer == 0f)
			{
				conflictModeCount.conflictModeBegin = true;
			}
		}
		if (Input.GetButtonDown("LeftLaserP5") && conflictTitleTimerP5 == 0f)
		{
			if (ConflictModeReadyToStart && !ConflictModeReadyToBegin)
			{
				ConflictModeReadyToBegin = true;
				conflictTitleTimerP5 = conflictTitleTimeBetweenInputs;
				ConflictModeReadyToBegnTimer = conflictTitleTimeBetweenInputs;
			}
			if (ConflictModeReadyToStart && ConflictModeReadyToBegin && ConflictModeReadyToBegnTimer == 0f)
			{
				conflictModeCount.conflictModeBegin = true;
			}
		}
		if (Input.GetButtonDown("LeftLaserP6") && conflictTitleTimerP6 == 0f)
		{
			if (ConflictModeReadyToStart && !ConflictModeReadyToBegin)
			{
				ConflictModeReadyToBegin = true;
				conflictTitleTimerP6 = conflictTitleTimeBetweenInputs;
				ConflictModeReadyToBegnTimer = conflictTitleTimeBetweenInputs;
			}
			if (ConflictModeReadyToStart && ConflictModeReadyToBegin && ConflictModeReadyToBegnTimer == 0f)
			{
				conflictModeCount.conflictModeBegin = true;
			}
		}
		if (Input.GetButtonDown("LeftLaserP7") && conflictTitleTimerP7 == 0f)
		{
			if (ConflictModeReadyToStart && !ConflictModeReadyToBegin)
			{
				ConflictModeReadyToBegin = true;
				conflictTitleTimerP7 = conflictTitleTimeBetweenInputs;
				ConflictModeReadyToBegnTimer = conflictTitleTimeBetweenInputs;
			}
			if (ConflictModeReadyToStart && ConflictModeReadyToBegin && ConflictModeReadyToBegnTimer == 0f)
			{
				conflictModeCount.conflictModeBegin = true;
			}
		}
		if (Input.GetButtonDown("LeftLaserP8") && conflictTitleTimerP8 == 0f)
		{
			if (ConflictModeReadyToStart && !ConflictModeReadyToBegin)
			{
				ConflictModeReadyToBegin = true;
				conflictTitleTimerP8 = conflictTitleTimeBetweenInputs;
				ConflictModeReadyToBegnTimer = conflictTitleTimeBetweenInputs;
			}
			if (ConflictModeReadyToStart && ConflictModeReadyToBegin && ConflictModeReadyToBegnTimer == 0f)
			{
				conflictModeCount.conflictModeBegin = true;
			}
		}
		if (Input.GetButtonDown("LeftLaserP9") && conflictTitleTimerP9 == 0f)
		{
			if (ConflictModeReadyToStart && !ConflictModeReadyToBegin)
			{
				ConflictModeReadyToBegin = true;
				conflictTitleTimerP9 = conflictTitleTimeBetweenInputs;
				ConflictModeReadyToBegnTimer = conflictTitleTimeBetweenInputs;
			}
			if (ConflictModeReadyToStart && ConflictModeReadyToBegin && ConflictModeReadyToBegnTimer == 0f)
			{
				conflictModeCount.conflictModeBegin = true;
			}
		}
		// Player 10's left button, with the same two-press start.
		if (Input.GetButtonDown("LeftLaserPX") && conflictTitleTimerPX == 0f)
		{
			if (ConflictModeReadyToStart && !ConflictModeReadyToBegin)
			{
				ConflictModeReadyToBegin = true;
				conflictTitleTimerPX = conflictTitleTimeBetweenInputs;
				ConflictModeReadyToBegnTimer = conflictTitleTimeBetweenInputs;
			}
			if (ConflictModeReadyToStart && ConflictModeReadyToBegin && ConflictModeReadyToBegnTimer == 0f)
			{
				conflictModeCount.conflictModeBegin = true;
			}
		}
		// Four display states follow from the flags, and at most one of them places objects 45,
		// 52, 58 and 64 each frame; x at ±80 puts an object far to the side. Teams not ready and
		// not armed: all four are moved away.
		if (!ConflictModeReadyToStart && !ConflictModeReadyToBegin)
		{
			conflictTeamSelectGroup[45].transform.position = new Vector3(-80f, 0f, 0f);
			conflictTeamSelectGroup[52].transform.position = new Vector3(80f, 0f, 0f);
			conflictTeamSelectGroup[58].transform.position = new Vector3(-80f, 0f, 0f);
			conflictTeamSelectGroup[64].transform.position = new Vector3(80f, 0f, 0f);
		}
		// Teams valid, not armed: only object 45 is brought in, at the x that Start also used.
		if (ConflictModeReadyToStart && !ConflictModeReadyToBegin)
		{
			conflictTeamSelectGroup[45].transform.position = new Vector3(-2.08f, 0f, 0f);
			conflictTeamSelectGroup[52].transform.position = new Vector3(80f, 0f, 0f);
			conflictTeamSelectGroup[58].transform.position = new Vector3(-80f, 0f, 0f);
			conflictTeamSelectGroup[64].transform.position = new Vector3(80f, 0f, 0f);
		}
		// Armed but not begun: objects 52 and 64 are shown, and the exit delay is held at 0.75 s
		// every frame, so its countdown only starts once play begins.
		if (ConflictModeReadyToStart && ConflictModeReadyToBegin && !conflictModeCount.conflictModeBegin)
		{
			conflictTeamSelectGroup[45].transform.position = new Vector3(-80f, 0f, 0f);
			conflictTeamSelectGroup[52].transform.position = new Vector3(2.17f, 0f, 0f);
			conflictTeamSelectGroup[58].transform.position = new Vector3(-80f, 0f, 0f);
			conflictTeamSelectGroup[64].transform.position = new Vector3(-2.08f, 0f, 0f);
			ConflictModeTitleExitTimer = 0.75f;
		}
		// Begun: objects 58 and 64 are shown. The exit delay is no longer reloaded and runs down
		// from 0.75 s less the frame in which it was set. The write-out below runs on the frame it
		// reads exactly 0.
		if (ConflictModeReadyToStart && ConflictModeReadyToBegin && conflictModeCount.conflictModeBegin)
		{
			conflictTeamSelectGroup[45].transform.position = new Vector3(-80f, 0f, 0f);
			conflictTeamSelectGroup[52].transform.position = new Vector3(80f, 0f, 0f);
			conflictTeamSelectGroup[58].transform.position = new Vector3(2.17f, 0f, 0f);
			conflictTeamSelectGroup[64].transform.position = new Vector3(-2.08f, 0f, 0f);
			if (ConflictModeTitleExitTimer == 0f)
			{
				// Clears the 4 by 5 grid before marking occupied slots. Only rows 0 (Green) and 1
				// (Blue) are set below; rows 2 and 3 stay 0.
				conflictModeCount.cyloPlayersOut[0, 0] = 0;
				conflictModeCount.cyloPlayersOut[0, 1] = 0;
				conflictModeCount.cyloPlayersOut[0, 2] = 0;
				conflictModeCount.cyloPlayersOut[0, 3] = 0;
				conflictModeCount.cyloPlayersOut[0, 4] = 0;
				conflictModeCount.cyloPlayersOut[1, 0] = 0;
				conflictModeCount.cyloPlayersOut[1, 1] = 0;
				conflictModeCount.cyloPlayersOut[1, 2] = 0;
				conflictModeCount.cyloPlayersOut[1, 3] = 0;
				conflictModeCount.cyloPlayersOut[1, 4] = 0;
				conflictModeCount.cyloPlayersOut[2, 0] = 0;
				conflictModeCount.cyloPlayersOut[2, 1] = 0;
				conflictModeCount.cyloPlayersOut[2, 2] = 0;
				conflictModeCount.cyloPlayersOut[2, 3] = 0;
				conflictModeCount.cyloPlayersOut[2, 4] = 0;
				conflictModeCount.cyloPlayersOut[3, 0] = 0;
				conflictModeCount.cyloPlayersOut[3, 1] = 0;
				conflictModeCount.cyloPlayersOut[3, 2] = 0;
				conflictModeCount.cyloPlayersOut[3, 3] = 0;
				conflictModeCount.cyloPlayersOut[3, 4] = 0;
				// Column 0 of cyloPlayerCount gets the team as 0 for none, 1 for Green and 2 for
				// Blue, and column 3 gets the slot. For a team member, cyloPlayersOut[team-1,
				// slot-1] is set; for example, player 1 on Blue in slot 4 sets cyloPlayersOut[1,
				// 3].
				if (plOneTm == 0)
				{
					conflictModeCount.cyloPlayerCount[0, 0] = 0;
				}
				if (plOneTm == 1)
				{
					conflictModeCount.cyloPlayerCount[0, 0] = 1;
				}
				if (plOneTm == -1)
				{
					conflictModeCount.cyloPlayerCount[0, 0] = 2;
				}
				// The rank is written even for a player with no team, in which case it holds
				// whatever the rank field last had.
				conflictModeCount.cyloPlayerCount[0, 3] = plOneTmRank;
				if (plOneTm != 0)
				{
					conflictModeCount.cyloPlayersOut[conflictModeCount.cyloPlayerCount[0, 0] - 1, conflictModeCount.cyloPlayerCount[0, 3] - 1] = 1;
				}
				// Player 2 goes to row 1 of cyloPlayerCount; each later player uses the next row,
				// up to row 9 for player 10.
				if (plTwoTm == 0)
				{
					conflictModeCount.cyloPlayerCount[1, 0] = 0;
				}
				if (plTwoTm == 1)
				{
					conflictModeCount.cyloPlayerCount[1, 0] = 1;
				}
				if (plTwoTm == -1)
				{
					conflictModeCount.cyloPlayerCount[1, 0] = 2;
				}
				conflictModeCount.cyloPlayerCount[1, 3] = plTwoTmRank;
				if (plTwoTm != 0)
				{
					conflictModeCount.cyloPlayersOut[conflictModeCount.cyloPlayerCount[1, 0] - 1, conflictModeCount.cyloPlayerCount[1, 3] - 1] = 1;
				}
				if (plThrTm == 0)
				{
					conflictModeCount.cyloPlayerCount[2, 0] = 0;
				}
				if (plThrTm == 1)
				{
					conflictModeCount.cyloPlayerCount[2, 0] = 1;
				}
				if (plThrTm == -1)
				{
					conflictModeCount.cyloPlayerCount[2, 0] = 2;
				}
				conflictModeCount.cyloPlayerCount[2, 3] = plThrTmRank;
				if (plThrTm != 0)
				{
					conflictModeCount.cyloPlayersOut[conflictModeCount.cyloPlayerCount[2, 0] - 1, conflictModeCount.cyloPlayerCount[2, 3] - 1] = 1;
				}
				if (plForTm == 0)
				{
					conflictModeCount.cyloPlayerCount[3, 0] = 0;
				}
				if (plForTm == 1)
				{
					conflictModeCount.cyloPlayerCount[3, 0] = 1;
				}
				if (plForTm == -1)
				{
					conflictModeCount.cyloPlayerCount[3, 0] = 2;
				}
				conflictModeCount.cyloPlayerCount[3, 3] = plForTmRank;
				if (plForTm != 0)
				{
					conflictModeCount.cyloPlayersOut[conflictModeCount.cyloPlayerCount[3, 0] - 1, conflictModeCount.cyloPlayerCount[3, 3] - 1] = 1;
				}
				if (plFivTm == 0)
				{
					conflictModeCount.cyloPlayerCount[4, 0] = 0;
				}
				if (plFivTm == 1)
				{
					conflictModeCount.cyloPlayerCount[4, 0] = 1;
				}
				if (plFivTm == -1)
				{
					conflictModeCount.cyloPlayerCount[4, 0] = 2;
				}
				conflictModeCount.cyloPlayerCount[4, 3] = plFivTmRank;
				if (plFivTm != 0)
				{
					conflictModeCount.cyloPlayersOut[conflictModeCount.cyloPlayerCount[4, 0] - 1, conflictModeCount.cyloPlayerCount[4, 3] - 1] = 1;
				}
				if (plSixTm == 0)
				{
					conflictModeCount.cyloPlayerCount[5, 0] = 0;
				}
				if (plSixTm == 1)
				{
					conflictModeCount.cyloPlayerCount[5, 0] = 1;
				}
				if (plSixTm == -1)
				{
					conflictModeCount.cyloPlayerCount[5, 0] = 2;
				}
				conflictModeCount.cyloPlayerCount[5, 3] = plSixTmRank;
				if (plSixTm != 0)
				{
					conflictModeCount.cyloPlayersOut[conflictModeCount.cyloPlayerCount[5, 0] - 1, conflictModeCount.cyloPlayerCount[5, 3] - 1] = 1;
				}
				if (plSevTm == 0)
				{
					conflictModeCount.cyloPlayerCount[6, 0] = 0;
				}
				if (plSevTm == 1)
				{
					conflictModeCount.cyloPlayerCount[6, 0] = 1;
				}
				if (plSevTm == -1)
				{
					conflictModeCount.cyloPlayerCount[6, 0] = 2;
				}
				conflictModeCount.cyloPlayerCount[6, 3] = plSevTmRank;
				if (plSevTm != 0)
				{
					conflictModeCount.cyloPlayersOut[conflictModeCount.cyloPlayerCount[6, 0] - 1, conflictModeCount.cyloPlayerCount[6, 3] - 1] = 1;
				}
				if (plEigTm == 0)
				{
					conflictModeCount.cyloPlayerCount[7, 0] = 0;
				}
				if (plEigTm == 1)
				{
					conflictModeCount.cyloPlayerCount[7, 0] = 1;
				}
				if (plEigTm == -1)
				{
					conflictModeCount.cyloPlayerCount[7, 0] = 2;
				}
				conflictModeCount.cyloPlayerCount[7, 3] = plEigTmRank;
				if (plEigTm != 0)
				{
					conflictModeCount.cyloPlayersOut[conflictModeCount.cyloPlayerCount[7, 0] - 1, conflictModeCount.cyloPlayerCount[7, 3] - 1] = 1;
				}
				if (plNinTm == 0)
				{
					conflictModeCount.cyloPlayerCount[8, 0] = 0;
				}
				if (plNinTm == 1)
				{
					conflictModeCount.cyloPlayerCount[8, 0] = 1;
				}
				if (plNinTm == -1)
				{
					conflictModeCount.cyloPlayerCount[8, 0] = 2;
				}
				conflictModeCount.cyloPlayerCount[8, 3] = plNinTmRank;
				if (plNinTm != 0)
				{
					conflictModeCount.cyloPlayersOut[conflictModeCount.cyloPlayerCount[8, 0] - 1, conflictModeCount.cyloPlayerCount[8, 3] - 1] = 1;
				}
				// Last row, player 10, written the same way.
				if (plTenTm == 0)
				{
					conflictModeCount.cyloPlayerCount[9, 0] = 0;
				}
				if (plTenTm == 1)
				{
					conflictModeCount.cyloPlayerCount[9, 0] = 1;
				}
				if (plTenTm == -1)
				{
					conflictModeCount.cyloPlayerCount[9, 0] = 2;
				}
				conflictModeCount.cyloPlayerCount[9, 3] = plTenTmRank;
				if (plTenTm != 0)
				{
					conflictModeCount.cyloPlayersOut[conflictModeCount.cyloPlayerCount[9, 0] - 1, conflictModeCount.cyloPlayerCount[9, 3] - 1] = 1;
				}
				// Raises conflictModeTitleEnded, which Start cleared. Then writes 2000 into column
				// 0 of cyloStats rows 0 to 3, resets cyloWinningTeam and conflictModeEnded, and
				// destroys this object so Update does not run again.
				conflictModeCount.conflictModeTitleEnded = true;
				conflictModeCount.cyloStats[0, 0] = 2000f;
				conflictModeCount.cyloStats[1, 0] = 2000f;
				conflictModeCount.cyloStats[2, 0] = 2000f;
				conflictModeCount.cyloStats[3, 0] = 2000f;
				conflictModeCount.cyloWinningTeam = 0;
				conflictModeCount.conflictModeEnded = false;
				Object.Destroy(base.gameObject);
			}
		}
	}

	/// <summary>
	/// Frees one slot: adjust 1 means Green, -1 means Blue, and the slot is plTmRank. The player
	/// number and team arguments are not read, so the slot is cleared whoever holds it. The stick
	/// paths check ownership before calling; the right-button path clears the slot at the player's
	/// stored rank. Any other adjust value does nothing.
	/// </summary>
	private void CyloTmRankRemove(int plNm, int plTm, int plTmRank, int plTmAdjust)
	{
		if (plTmAdjust == 1)
		{
			GreenCyloTeamRanksBool[plTmRank - 1] = false;
			GreenCyloTeamRanks[plTmRank - 1] = 0;
		}
		if (plTmAdjust == -1)
		{
			BlueCyloTeamRanksBool[plTmRank - 1] = false;
			BlueCyloTeamRanks[plTmRank - 1] = 0;
		}
	}

	/// <summary>
	/// Claims a slot for player plNm on team plTm (1 for Green, -1 for Blue; other values do
	/// nothing). If slot plTmRank is free it is taken. Otherwise the other four are tried in order,
	/// stepping by plTmRankAdjust with wrap-around, and the first free one is taken; SetPlayerRank
	/// stores the result. If none is free nothing is written, which is why joins check for a full
	/// team first and moves free the old slot before calling.
	/// </summary>
	private void CyloTmRankCheck(int plNm, int plTm, int plTmRank, int plTmRankAdjust)
	{
		// Wraps 0 to 5 and 6 to 1. Callers keep ranks in 1..5, so this only protects the array
		// index.
		if (plTmRank < 1)
		{
			plTmRank = 5;
		}
		if (plTmRank > 5)
		{
			plTmRank = 1;
		}
		if (plTm == 1)
		{
			// A slot is free when its flag is false and its number is 0, and taken when both are
			// set. The arrays are always written as a pair, so one of the two branches applies.
			if (!GreenCyloTeamRanksBool[plTmRank - 1] && GreenCyloTeamRanks[plTmRank - 1] == 0)
			{
				GreenCyloTeamRanksBool[plTmRank - 1] = true;
				GreenCyloTeamRanks[plTmRank - 1] = plNm;
				SetPlayerRank(plNm, plTmRank);
			}
			else if (GreenCyloTeamRanksBool[plTmRank - 1] && GreenCyloTeamRanks[plTmRank - 1] != 0)
			{
				// Upward search. Each else-if requires every slot tried so far to be taken, so the
				// chain takes the first free slot after plTmRank. Its last case tests slot
				// plTmRank itself, already known to be taken, so that case never matches.
				if (plTmRankAdjust == 1)
				{
					// From slot 1 the order is 2, 3, 4, 5. Example: slots 2 and 3 are taken and 4
					// is free, so the third case takes slot 4.
					if (plTmRank == 1)
					{
						if (!GreenCyloTeamRanksBool[1] && GreenCyloTeamRanks[1] == 0)
						{
							GreenCyloTeamRanksBool[1] = true;
							GreenCyloTeamRanks[1] = plNm;
							SetPlayerRank(plNm, 2);
						}
						else if (GreenCyloTeamRanksBool[1] && GreenCyloTeamRanks[1] != 0 && !GreenCyloTeamRanksBool[2] && GreenCyloTeamRanks[2] == 0)
						{
							GreenCyloTeamRanksBool[2] = true;
							GreenCyloTeamRanks[2] = plNm;
							SetPlayerRank(plNm, 3);
						}
						else if (GreenCyloTeamRanksBool[1] && GreenCyloTeamRanks[1] != 0 && GreenCyloTeamRanksBool[2] && GreenCyloTeamRanks[2] != 0 && !GreenCyloTeamRanksBool[3] && GreenCyloTeamRanks[3] == 0)
						{
							GreenCyloTeamRanksBool[3] = true;
							GreenCyloTeamRanks[3] = plNm;
							SetPlayerRank(plNm, 4);
						}
						else if (GreenCyloTeamRanksBool[1] && GreenCyloTeamRanks[1] != 0 && GreenCyloTeamRanksBool[2] && GreenCyloTeamRanks[2] != 0 && GreenCyloTeamRanksBool[3] && GreenCyloTeamRanks[3] != 0 && !GreenCyloTeamRanksBool[4] && GreenCyloTeamRanks[4] == 0)
						{
							GreenCyloTeamRanksBool[4] = true;
							GreenCyloTeamRanks[4] = plNm;
							SetPlayerRank(plNm, 5);
						}
						else if (GreenCyloTeamRanksBool[1] && GreenCyloTeamRanks[1] != 0 && GreenCyloTeamRanksBool[2] && GreenCyloTeamRanks[2] != 0 && GreenCyloTeamRanksBool[3] && GreenCyloTeamRanks[3] != 0 && GreenCyloTeamRanksBool[4] && GreenCyloTeamRanks[4] != 0 && !GreenCyloTeamRanksBool[0] && GreenCyloTeamRanks[0] == 0)
						{
							GreenCyloTeamRanksBool[0] = true;
							GreenCyloTeamRanks[0] = plNm;
							SetPlayerRank(plNm, 1);
						}
					}
					// From slot 2 the order is 3, 4, 5, then it wraps to 1.
					if (plTmRank == 2)
					{
						if (!GreenCyloTeamRanksBool[2] && GreenCyloTeamRanks[2] == 0)
						{
							GreenCyloTeamRanksBool[2] = true;
							GreenCyloTeamRanks[2] = plNm;
							SetPlayerRank(plNm, 3);
						}
						else if (GreenCyloTeamRanksBool[2] && GreenCyloTeamRanks[2] != 0 && !GreenCyloTeamRanksBool[3] && GreenCyloTeamRanks[3] == 0)
						{
							GreenCyloTeamRanksBool[3] = true;
							GreenCyloTeamRanks[3] = plNm;
							SetPlayerRank(plNm, 4);
						}
						else if (GreenCyloTeamRanksBool[2] && GreenCyloTeamRanks[2] != 0 && GreenCyloTeamRanksBool[3] && GreenCyloTeamRanks[3] != 0 && !GreenCyloTeamRanksBool[4] && GreenCyloTeamRanks[4] == 0)
						{
							GreenCyloTeamRanksBool[4] = true;
							GreenCyloTeamRanks[4] = plNm;
							SetPlayerRank(plNm, 5);
						}
						else if (GreenCyloTeamRanksBool[2] && GreenCyloTeamRanks[2] != 0 && GreenCyloTeamRanksBool[3] && GreenCyloTeamRanks[3] != 0 && GreenCyloTeamRanksBool[4] && GreenCyloTeamRanks[4] != 0 && !GreenCyloTeamRanksBool[0] && GreenCyloTeamRanks[0] == 0)
						{
							GreenCyloTeamRanksBool[0] = true;
							GreenCyloTeamRanks[0] = plNm;
							SetPlayerRank(plNm, 1);
						}
						else if (GreenCyloTeamRanksBool[2] && GreenCyloTeamRanks[2] != 0 && GreenCyloTeamRanksBool[3] && GreenCyloTeamRanks[3] != 0 && GreenCyloTeamRanksBool[4] && GreenCyloTeamRanks[4] != 0 && GreenCyloTeamRanksBool[0] && GreenCyloTeamRanks[0] != 0 && !GreenCyloTeamRanksBool[1] && GreenCyloTeamRanks[1] == 0)
						{
							GreenCyloTeamRanksBool[1] = true;
							GreenCyloTeamRanks[1] = plNm;
							SetPlayerRank(plNm, 2);
						}
					}
					// From slot 3 the order is 4, 5, 1, 2. Example: with 4 and 5 taken and 1 free,
					// the player wraps to slot 1.
					if (plTmRank == 3)
					{
						if (!GreenCyloTeamRanksBool[3] && GreenCyloTeamRanks[3] == 0)
						{
							GreenCyloTeamRanksBool[3] = true;
							GreenCyloTeamRanks[3] = plNm;
							SetPlayerRank(plNm, 4);
						}
						else if (GreenCyloTeamRanksBool[3] && GreenCyloTeamRanks[3] != 0 && !GreenCyloTeamRanksBool[4] && GreenCyloTeamRanks[4] == 0)
						{
							GreenCyloTeamRanksBool[4] = true;
							GreenCyloTeamRanks[4] = plNm;
							SetPlayerRank(plNm, 5);
						}
						else if (GreenCyloTeamRanksBool[3] && GreenCyloTeamRanks[3] != 0 && GreenCyloTeamRanksBool[4] && GreenCyloTeamRanks[4] != 0 && !GreenCyloTeamRanksBool[0] && GreenCyloTeamRanks[0] == 0)
						{
							GreenCyloTeamRanksBool[0] = true;
							GreenCyloTeamRanks[0] = plNm;
							SetPlayerRank(plNm, 1);
						}
						else if (GreenCyloTeamRanksBool[3] && GreenCyloTeamRanks[3] != 0 && GreenCyloTeamRanksBool[4] && GreenCyloTeamRanks[4] != 0 && GreenCyloTeamRanksBool[0] && GreenCyloTeamRanks[0] != 0 && !GreenCyloTeamRanksBool[1] && GreenCyloTeamRanks[1] == 0)
						{
							GreenCyloTeamRanksBool[1] = true;
							GreenCyloTeamRanks[1] = plNm;
							SetPlayerRank(plNm, 2);
						}
						else if (GreenCyloTeamRanksBool[3] && GreenCyloTeamRanks[3] != 0 && GreenCyloTeamRanksBool[4] && GreenCyloTeamRanks[4] != 0 && GreenCyloTeamRanksBool[0] && GreenCyloTeamRanks[0] != 0 && GreenCyloTeamRanksBool[1] && GreenCyloTeamRanks[1] != 0 && !GreenCyloTeamRanksBool[2] && GreenCyloTeamRanks[2] == 0)
						{
							GreenCyloTeamRanksBool[2] = true;
							GreenCyloTeamRanks[2] = plNm;
							SetPlayerRank(plNm, 3);
						}
					}
					// From slot 4 the order is 5, 1, 2, 3.
					if (plTmRank == 4)
					{
						if (!GreenCyloTeamRanksBool[4] && GreenCyloTeamRanks[4] == 0)
						{
							GreenCyloTeamRanksBool[4] = true;
							GreenCyloTeamRanks[4] = plNm;
							SetPlayerRank(plNm, 5);
						}
						else if (GreenCyloTeamRanksBool[4] && GreenCyloTeamRanks[4] != 0 && !GreenCyloTeamRanksBool[0] && GreenCyloTeamRanks[0] == 0)
						{
							GreenCyloTeamRanksBool[0] = true;
							GreenCyloTeamRanks[0] = plNm;
							SetPlayerRank(plNm, 1);
						}
						else if (GreenCyloTeamRanksBool[4] && GreenCyloTeamRanks[4] != 0 && GreenCyloTeamRanksBool[0] && GreenCyloTeamRanks[0] != 0 && !GreenCyloTeamRanksBool[1] && GreenCyloTeamRanks[1] == 0)
						{
							GreenCyloTeamRanksBool[1] = true;
							GreenCyloTeamRanks[1] = plNm;
							SetPlayerRank(plNm, 2);
						}
						else if (GreenCyloTeamRanksBool[4] && GreenCyloTeamRanks[4] != 0 && GreenCyloTeamRanksBool[0] && GreenCyloTeamRanks[0] != 0 && GreenCyloTeamRanksBool[1] && GreenCyloTeamRanks[1] != 0 && !GreenCyloTeamRanksBool[2] && GreenCyloTeamRanks[2] == 0)
						{
							GreenCyloTeamRanksBool[2] = true;
							GreenCyloTeamRanks[2] = plNm;
							SetPlayerRank(plNm, 3);
						}
						else if (GreenCyloTeamRanksBool[4] && GreenCyloTeamRanks[4] != 0 && GreenCyloTeamRanksBool[0] && GreenCyloTeamRanks[0] != 0 && GreenCyloTeamRanksBool[1] && GreenCyloTeamRanks[1] != 0 && GreenCyloTeamRanksBool[2] && GreenCyloTeamRanks[2] != 0 && !GreenCyloTeamRanksBool[3] && GreenCyloTeamRanks[3] == 0)
						{
							GreenCyloTeamRanksBool[3] = true;
							GreenCyloTeamRanks[3] = plNm;
							SetPlayerRank(plNm, 4);
						}
					}
					// From slot 5 the search wraps at once: 1, 2, 3, 4. Example: a player pushing
					// right from slot 4 into a taken slot 5 lands in slot 1 if it is free.
					if (plTmRank == 5)
					{
						if (!GreenCyloTeamRanksBool[0] && GreenCyloTeamRanks[0] == 0)
						{
							GreenCyloTeamRanksBool[0] = true;
							GreenCyloTeamRanks[0] = plNm;
							SetPlayerRank(plNm, 1);
						}
						else if (GreenCyloTeamRanksBool[0] && GreenCyloTeamRanks[0] != 0 && !GreenCyloTeamRanksBool[1] && GreenCyloTeamRanks[1] == 0)
						{
							GreenCyloTeamRanksBool[1] = true;
							GreenCyloTeamRanks[1] = plNm;
							SetPlayerRank(plNm, 2);
						}
						else if (GreenCyloTeamRanksBool[0] && GreenCyloTeamRanks[0] != 0 && GreenCyloTeamRanksBool[1] && GreenCyloTeamRanks[1] != 0 && !GreenCyloTeamRanksBool[2] && GreenCyloTeamRanks[2] == 0)
						{
							GreenCyloTeamRanksBool[2] = true;
							GreenCyloTeamRanks[2] = plNm;
							SetPlayerRank(plNm, 3);
						}
						else if (GreenCyloTeamRanksBool[0] && GreenCyloTeamRanks[0] != 0 && GreenCyloTeamRanksBool[1] && GreenCyloTeamRanks[1] != 0 && GreenCyloTeamRanksBool[2] && GreenCyloTeamRanks[2] != 0 && !GreenCyloTeamRanksBool[3] && GreenCyloTeamRanks[3] == 0)
						{
							GreenCyloTeamRanksBool[3] = true;
							GreenCyloTeamRanks[3] = plNm;
							SetPlayerRank(plNm, 4);
						}
						else if (GreenCyloTeamRanksBool[0] && GreenCyloTeamRanks[0] != 0 && GreenCyloTeamRanksBool[1] && GreenCyloTeamRanks[1] != 0 && GreenCyloTeamRanksBool[2] && GreenCyloTeamRanks[2] != 0 && GreenCyloTeamRanksBool[3] && GreenCyloTeamRanks[3] != 0 && !GreenCyloTeamRanksBool[4] && GreenCyloTeamRanks[4] == 0)
						{
							GreenCyloTeamRanksBool[4] = true;
							GreenCyloTeamRanks[4] = plNm;
							SetPlayerRank(plNm, 5);
						}
					}
				}
				// Downward search, used by leftward pushes: the same pattern, stepping down and
				// wrapping from 1 to 5.
				if (plTmRankAdjust == -1)
				{
					// From slot 1 the order is 5, 4, 3, 2; a leftward push from slot 2 into a
					// taken slot 1 arrives here.
					if (plTmRank == 1)
					{
						if (!GreenCyloTeamRanksBool[4] && GreenCyloTeamRanks[4] == 0)
						{
							GreenCyloTeamRanksBool[4] = true;
							GreenCyloTeamRanks[4] = plNm;
							SetPlayerRank(plNm, 5);
						}
						else if (GreenCyloTeamRanksBool[4] && GreenCyloTeamRanks[4] != 0 && !GreenCyloTeamRanksBool[3] && GreenCyloTeamRanks[3] == 0)
						{
							GreenCyloTeamRanksBool[3] = true;
							GreenCyloTeamRanks[3] = plNm;
							SetPlayerRank(plNm, 4);
						}
						else if (GreenCyloTeamRanksBool[4] && GreenCyloTeamRanks[4] != 0 && GreenCyloTeamRanksBool[3] && GreenCyloTeamRanks[3] != 0 && !GreenCyloTeamRanksBool[2] && GreenCyloTeamRanks[2] == 0)
						{
							GreenCyloTeamRanksBool[2] = true;
							GreenCyloTeamRanks[2] = plNm;
							SetPlayerRank(plNm, 3);
						}
						else if (GreenCyloTeamRanksBool[4] && GreenCyloTeamRanks[4] != 0 && GreenCyloTeamRanksBool[3] && GreenCyloTeamRanks[3] != 0 && GreenCyloTeamRanksBool[2] && GreenCyloTeamRanks[2] != 0 && !GreenCyloTeamRanksBool[1] && GreenCyloTeamRanks[1] == 0)
						{
							GreenCyloTeamRanksBool[1] = true;
							GreenCyloTeamRanks[1] = plNm;
							SetPlayerRank(plNm, 2);
						}
						else if (GreenCyloTeamRanksBool[4] && GreenCyloTeamRanks[4] != 0 && GreenCyloTeamRanksBool[3] && GreenCyloTeamRanks[3] != 0 && GreenCyloTeamRanksBool[2] && GreenCyloTeamRanks[2] != 0 && GreenCyloTeamRanksBool[1] && GreenCyloTeamRanks[1] != 0 && !GreenCyloTeamRanksBool[0] && GreenCyloTeamRanks[0] == 0)
						{
							GreenCyloTeamRanksBool[0] = true;
							GreenCyloTeamRanks[0] = plNm;
							SetPlayerRank(plNm, 1);
						}
					}
					// From slot 2 the order is 1, then wraps to 5, 4, 3.
					if (plTmRank == 2)
					{
						if (!GreenCyloTeamRanksBool[0] && GreenCyloTeamRanks[0] == 0)
						{
							GreenCyloTeamRanksBool[0] = true;
							GreenCyloTeamRanks[0] = plNm;
							SetPlayerRank(plNm, 1);
						}
						else if (GreenCyloTeamRanksBool[0] && GreenCyloTeamRanks[0] != 0 && !GreenCyloTeamRanksBool[4] && GreenCyloTeamRanks[4] == 0)
						{
							GreenCyloTeamRanksBool[4] = true;
							GreenCyloTeamRanks[4] = plNm;
							SetPlayerRank(plNm, 5);
						}
						else if (GreenCyloTeamRanksBool[0] && GreenCyloTeamRanks[0] != 0 && GreenCyloTeamRanksBool[4] && GreenCyloTeamRanks[4] != 0 && !GreenCyloTeamRanksBool[3] && GreenCyloTeamRanks[3] == 0)
						{
							GreenCyloTeamRanksBool[3] = true;
							GreenCyloTeamRanks[3] = plNm;
							SetPlayerRank(plNm, 4);
						}
						else if (GreenCyloTeamRanksBool[0] && GreenCyloTeamRanks[0] != 0 && GreenCyloTeamRanksBool[4] && GreenCyloTeamRanks[4] != 0 && GreenCyloTeamRanksBool[3] && GreenCyloTeamRanks[3] != 0 && !GreenCyloTeamRanksBool[2] && GreenCyloTeamRanks[2] == 0)
						{
							GreenCyloTeamRanksBool[2] = true;
							GreenCyloTeamRanks[2] = plNm;
							SetPlayerRank(plNm, 3);
						}
						else if (GreenCyloTeamRanksBool[0] && GreenCyloTeamRanks[0] != 0 && GreenCyloTeamRanksBool[4] && GreenCyloTeamRanks[4] != 0 && GreenCyloTeamRanksBool[3] && GreenCyloTeamRanks[3] != 0 && GreenCyloTeamRanksBool[2] && GreenCyloTeamRanks[2] != 0 && !GreenCyloTeamRanksBool[1] && GreenCyloTeamRanks[1] == 0)
						{
							GreenCyloTeamRanksBool[1] = true;
							GreenCyloTeamRanks[1] = plNm;
							SetPlayerRank(plNm, 2);
						}
					}
					// From slot 3 the order is 2, 1, 5, 4. Example: a player in slot 4 pushes left
					// while 3, 2 and 1 are taken. Slot 4 was freed first, but 5 comes before it,
					// so a free slot 5 is taken; only if 5 is also taken does the player get 4
					// back.
					if (plTmRank == 3)
					{
						if (!GreenCyloTeamRanksBool[1] && GreenCyloTeamRanks[1] == 0)
						{
							GreenCyloTeamRanksBool[1] = true;
							GreenCyloTeamRanks[1] = plNm;
							SetPlayerRank(plNm, 2);
						}
						else if (GreenCyloTeamRanksBool[1] && GreenCyloTeamRanks[1] != 0 && !GreenCyloTeamRanksBool[0] && GreenCyloTeamRanks[0] == 0)
						{
							GreenCyloTeamRanksBool[0] = true;
							GreenCyloTeamRanks[0] = plNm;
							SetPlayerRank(plNm, 1);
						}
						else if (GreenCyloTeamRanksBool[1] && GreenCyloTeamRanks[1] != 0 && GreenCyloTeamRanksBool[0] && GreenCyloTeamRanks[0] != 0 && !GreenCyloTeamRanksBool[4] && GreenCyloTeamRanks[4] == 0)
						{
							GreenCyloTeamRanksBool[4] = true;
							GreenCyloTeamRanks[4] = plNm;
							SetPlayerRank(plNm, 5);
						}
						else if (GreenCyloTeamRanksBool[1] && GreenCyloTeamRanks[1] != 0 && GreenCyloTeamRanksBool[0] && GreenCyloTeamRanks[0] != 0 && GreenCyloTeamRanksBool[4] && GreenCyloTeamRanks[4] != 0 && !GreenCyloTeamRanksBool[3] && GreenCyloTeamRanks[3] == 0)
						{
							GreenCyloTeamRanksBool[3] = true;
							GreenCyloTeamRanks[3] = plNm;
							SetPlayerRank(plNm, 4);
						}
						else if (GreenCyloTeamRanksBool[1] && GreenCyloTeamRanks[1] != 0 && GreenCyloTeamRanksBool[0] && GreenCyloTeamRanks[0] != 0 && GreenCyloTeamRanksBool[4] && GreenCyloTeamRanks[4] != 0 && GreenCyloTeamRanksBool[3] && GreenCyloTeamRanks[3] != 0 && !GreenCyloTeamRanksBool[2] && GreenCyloTeamRanks[2] == 0)
						{
							GreenCyloTeamRanksBool[2] = true;
							GreenCyloTeamRanks[2] = plNm;
							SetPlayerRank(plNm, 3);
						}
					}
					// From slot 4 the order is 3, 2, 1, 5.
					if (plTmRank == 4)
					{
						if (!GreenCyloTeamRanksBool[2] && GreenCyloTeamRanks[2] == 0)
						{
							GreenCyloTeamRanksBool[2] = true;
							GreenCyloTeamRanks[2] = plNm;
							SetPlayerRank(plNm, 3);
						}
						else if (GreenCyloTeamRanksBool[2] && GreenCyloTeamRanks[2] != 0 && !GreenCyloTeamRanksBool[1] && GreenCyloTeamRanks[1] == 0)
						{
							GreenCyloTeamRanksBool[1] = true;
							GreenCyloTeamRanks[1] = plNm;
							SetPlayerRank(plNm, 2);
						}
						else if (GreenCyloTeamRanksBool[2] && GreenCyloTeamRanks[2] != 0 && GreenCyloTeamRanksBool[1] && GreenCyloTeamRanks[1] != 0 && !GreenCyloTeamRanksBool[0] && GreenCyloTeamRanks[0] == 0)
						{
							GreenCyloTeamRanksBool[0] = true;
							GreenCyloTeamRanks[0] = plNm;
							SetPlayerRank(plNm, 1);
						}
						else if (GreenCyloTeamRanksBool[2] && GreenCyloTeamRanks[2] != 0 && GreenCyloTeamRanksBool[1] && GreenCyloTeamRanks[1] != 0 && GreenCyloTeamRanksBool[0] && GreenCyloTeamRanks[0] != 0 && !GreenCyloTeamRanksBool[4] && GreenCyloTeamRanks[4] == 0)
						{
							GreenCyloTeamRanksBool[4] = true;
							GreenCyloTeamRanks[4] = plNm;
							SetPlayerRank(plNm, 5);
						}
						else if (GreenCyloTeamRanksBool[2] && GreenCyloTeamRanks[2] != 0 && GreenCyloTeamRanksBool[1] && GreenCyloTeamRanks[1] != 0 && GreenCyloTeamRanksBool[0] && GreenCyloTeamRanks[0] != 0 && GreenCyloTeamRanksBool[4] && GreenCyloTeamRanks[4] != 0 && !GreenCyloTeamRanksBool[3] && GreenCyloTeamRanks[3] == 0)
						{
							GreenCyloTeamRanksBool[3] = true;
							GreenCyloTeamRanks[3] = plNm;
							SetPlayerRank(plNm, 4);
						}
					}
					// From slot 5 the order is 4, 3, 2, 1.
					if (plTmRank == 5)
					{
						if (!GreenCyloTeamRanksBool[3] && GreenCyloTeamRanks[3] == 0)
						{
							GreenCyloTeamRanksBool[3] = true;
							GreenCyloTeamRanks[3] = plNm;
							SetPlayerRank(plNm, 4);
						}
						else if (GreenCyloTeamRanksBool[3] && GreenCyloTeamRanks[3] != 0 && !GreenCyloTeamRanksBool[2] && GreenCyloTeamRanks[2] == 0)
						{
							GreenCyloTeamRanksBool[2] = true;
							GreenCyloTeamRanks[2] = plNm;
							SetPlayerRank(plNm, 3);
						}
						else if (GreenCyloTeamRanksBool[3] && GreenCyloTeamRanks[3] != 0 && GreenCyloTeamRanksBool[2] && GreenCyloTeamRanks[2] != 0 && !GreenCyloTeamRanksBool[1] && GreenCyloTeamRanks[1] == 0)
						{
							GreenCyloTeamRanksBool[1] = true;
							GreenCyloTeamRanks[1] = plNm;
							SetPlayerRank(plNm, 2);
						}
						else if (GreenCyloTeamRanksBool[3] && GreenCyloTeamRanks[3] != 0 && GreenCyloTeamRanksBool[2] && GreenCyloTeamRanks[2] != 0 && GreenCyloTeamRanksBool[1] && GreenCyloTeamRanks[1] != 0 && !GreenCyloTeamRanksBool[0] && GreenCyloTeamRanks[0] == 0)
						{
							GreenCyloTeamRanksBool[0] = true;
							GreenCyloTeamRanks[0] = plNm;
							SetPlayerRank(plNm, 1);
						}
						else if (GreenCyloTeamRanksBool[3] && GreenCyloTeamRanks[3] != 0 && GreenCyloTeamRanksBool[2] && GreenCyloTeamRanks[2] != 0 && GreenCyloTeamRanksBool[1] && GreenCyloTeamRanks[1] != 0 && GreenCyloTeamRanksBool[0] && GreenCyloTeamRanks[0] != 0 && !GreenCyloTeamRanksBool[4] && GreenCyloTeamRanks[4] == 0)
						{
							GreenCyloTeamRanksBool[4] = true;
							GreenCyloTeamRanks[4] = plNm;
							SetPlayerRank(plNm, 5);
						}
					}
				}
			}
		}
		// The Blue branch repeats the free-slot test and both search orders on the Blue arrays.
		if (plTm == -1)
		{
			if (!BlueCyloTeamRanksBool[plTmRank - 1] && BlueCyloTeamRanks[plTmRank - 1] == 0)
			{
				BlueCyloTeamRanksBool[plTmRank - 1] = true;
				BlueCyloTeamRanks[plTmRank - 1] = plNm;
				SetPlayerRank(plNm, plTmRank);
			}
			else if (BlueCyloTeamRanksBool[plTmRank - 1] && BlueCyloTeamRanks[plTmRank - 1] != 0)
			{
				// Upward orders match Green's: from 1, slots 2 to 5; from 2, slots 3, 4, 5, 1;
				// from 3, slots 4, 5, 1, 2; from 4, slots 5, 1, 2, 3; from 5, slots 1 to 4.
				if (plTmRankAdjust == 1)
				{
					// Example: Blue slot 1 is held by player 3 when player 5, whose rank a
					// right-button exit reset to 1, joins Blue; slot 2 is tried first and taken if
					// free.
					if (plTmRank == 1)
					{
						if (!BlueCyloTeamRanksBool[1] && BlueCyloTeamRanks[1] == 0)
						{
							BlueCyloTeamRanksBool[1] = true;
							BlueCyloTeamRanks[1] = plNm;
							SetPlayerRank(plNm, 2);
						}
						else if (BlueCyloTeamRanksBool[1] && BlueCyloTeamRanks[1] != 0 && !BlueCyloTeamRanksBool[2] && BlueCyloTeamRanks[2] == 0)
						{
							BlueCyloTeamRanksBool[2] = true;
							BlueCyloTeamRanks[2] = plNm;
							SetPlayerRank(plNm, 3);
						}
						else if (BlueCyloTeamRanksBool[1] && BlueCyloTeamRanks[1] != 0 && BlueCyloTeamRanksBool[2] && BlueCyloTeamRanks[2] != 0 && !BlueCyloTeamRanksBool[3] && BlueCyloTeamRanks[3] == 0)
						{
							BlueCyloTeamRanksBool[3] = true;
							BlueCyloTeamRanks[3] = plNm;
							SetPlayerRank(plNm, 4);
						}
						else if (BlueCyloTeamRanksBool[1] && BlueCyloTeamRanks[1] != 0 && BlueCyloTeamRanksBool[2] && BlueCyloTeamRanks[2] != 0 && BlueCyloTeamRanksBool[3] && BlueCyloTeamRanks[3] != 0 && !BlueCyloTeamRanksBool[4] && BlueCyloTeamRanks[4] == 0)
						{
							BlueCyloTeamRanksBool[4] = true;
							BlueCyloTeamRanks[4] = plNm;
							SetPlayerRank(plNm, 5);
						}
						else if (BlueCyloTeamRanksBool[1] && BlueCyloTeamRanks[1] != 0 && BlueCyloTeamRanksBool[2] && BlueCyloTeamRanks[2] != 0 && BlueCyloTeamRanksBool[3] && BlueCyloTeamRanks[3] != 0 && BlueCyloTeamRanksBool[4] && BlueCyloTeamRanks[4] != 0 && !BlueCyloTeamRanksBool[0] && BlueCyloTeamRanks[0] == 0)
						{
							BlueCyloTeamRanksBool[0] = true;
							BlueCyloTeamRanks[0] = plNm;
							SetPlayerRank(plNm, 1);
						}
					}
					// From Blue slot 2 the upward search ends by wrapping to slot 1.
					if (plTmRank == 2)
					{
						if (!BlueCyloTeamRanksBool[2] && BlueCyloTeamRanks[2] == 0)
						{
							BlueCyloTeamRanksBool[2] = true;
							BlueCyloTeamRanks[2] = plNm;
							SetPlayerRank(plNm, 3);
						}
						else if (BlueCyloTeamRanksBool[2] && BlueCyloTeamRanks[2] != 0 && !BlueCyloTeamRanksBool[3] && BlueCyloTeamRanks[3] == 0)
						{
							BlueCyloTeamRanksBool[3] = true;
							BlueCyloTeamRanks[3] = plNm;
							SetPlayerRank(plNm, 4);
						}
						else if (BlueCyloTeamRanksBool[2] && BlueCyloTeamRanks[2] != 0 && BlueCyloTeamRanksBool[3] && BlueCyloTeamRanks[3] != 0 && !BlueCyloTeamRanksBool[4] && BlueCyloTeamRanks[4] == 0)
						{
							BlueCyloTeamRanksBool[4] = true;
							BlueCyloTeamRanks[4] = plNm;
							SetPlayerRank(plNm, 5);
						}
						else if (BlueCyloTeamRanksBool[2] && BlueCyloTeamRanks[2] != 0 && BlueCyloTeamRanksBool[3] && BlueCyloTeamRanks[3] != 0 && BlueCyloTeamRanksBool[4] && BlueCyloTeamRanks[4] != 0 && !BlueCyloTeamRanksBool[0] && BlueCyloTeamRanks[0] == 0)
						{
							BlueCyloTeamRanksBool[0] = true;
							BlueCyloTeamRanks[0] = plNm;
							SetPlayerRank(plNm, 1);
						}
						else if (BlueCyloTeamRanksBool[2] && BlueCyloTeamRanks[2] != 0 && BlueCyloTeamRanksBool[3] && BlueCyloTeamRanks[3] != 0 && BlueCyloTeamRanksBool[4] && BlueCyloTeamRanks[4] != 0 && BlueCyloTeamRanksBool[0] && BlueCyloTeamRanks[0] != 0 && !BlueCyloTeamRanksBool[1] && BlueCyloTeamRanks[1] == 0)
						{
							BlueCyloTeamRanksBool[1] = true;
							BlueCyloTeamRanks[1] = plNm;
							SetPlayerRank(plNm, 2);
						}
					}
					// From Blue slot 3 the search passes 4 and 5 before wrapping to 1 and 2.
					if (plTmRank == 3)
					{
						if (!BlueCyloTeamRanksBool[3] && BlueCyloTeamRanks[3] == 0)
						{
							BlueCyloTeamRanksBool[3] = true;
							BlueCyloTeamRanks[3] = plNm;
							SetPlayerRank(plNm, 4);
						}
						else if (BlueCyloTeamRanksBool[3] && BlueCyloTeamRanks[3] != 0 && !BlueCyloTeamRanksBool[4] && BlueCyloTeamRanks[4] == 0)
						{
							BlueCyloTeamRanksBool[4] = true;
							BlueCyloTeamRanks[4] = plNm;
							SetPlayerRank(plNm, 5);
						}
						else if (BlueCyloTeamRanksBool[3] && BlueCyloTeamRanks[3] != 0 && BlueCyloTeamRanksBool[4] && BlueCyloTeamRanks[4] != 0 && !BlueCyloTeamRanksBool[0] && BlueCyloTeamRanks[0] == 0)
						{
							BlueCyloTeamRanksBool[0] = true;
							BlueCyloTeamRanks[0] = plNm;
							SetPlayerRank(plNm, 1);
						}
						else if (BlueCyloTeamRanksBool[3] && BlueCyloTeamRanks[3] != 0 && BlueCyloTeamRanksBool[4] && BlueCyloTeamRanks[4] != 0 && BlueCyloTeamRanksBool[0] && BlueCyloTeamRanks[0] != 0 && !BlueCyloTeamRanksBool[1] && BlueCyloTeamRanks[1] == 0)
						{
							BlueCyloTeamRanksBool[1] = true;
							BlueCyloTeamRanks[1] = plNm;
							SetPlayerRank(plNm, 2);
						}
						else if (BlueCyloTeamRanksBool[3] && BlueCyloTeamRanks[3] != 0 && BlueCyloTeamRanksBool[4] && BlueCyloTeamRanks[4] != 0 && BlueCyloTeamRanksBool[0] && BlueCyloTeamRanks[0] != 0 && BlueCyloTeamRanksBool[1] && BlueCyloTeamRanks[1] != 0 && !BlueCyloTeamRanksBool[2] && BlueCyloTeamRanks[2] == 0)
						{
							BlueCyloTeamRanksBool[2] = true;
							BlueCyloTeamRanks[2] = plNm;
							SetPlayerRank(plNm, 3);
						}
					}
					// From Blue slot 4 only slot 5 comes before the wrap.
					if (plTmRank == 4)
					{
						if (!BlueCyloTeamRanksBool[4] && BlueCyloTeamRanks[4] == 0)
						{
							BlueCyloTeamRanksBool[4] = true;
							BlueCyloTeamRanks[4] = plNm;
							SetPlayerRank(plNm, 5);
						}
						else if (BlueCyloTeamRanksBool[4] && BlueCyloTeamRanks[4] != 0 && !BlueCyloTeamRanksBool[0] && BlueCyloTeamRanks[0] == 0)
						{
							BlueCyloTeamRanksBool[0] = true;
							BlueCyloTeamRanks[0] = plNm;
							SetPlayerRank(plNm, 1);
						}
						else if (BlueCyloTeamRanksBool[4] && BlueCyloTeamRanks[4] != 0 && BlueCyloTeamRanksBool[0] && BlueCyloTeamRanks[0] != 0 && !BlueCyloTeamRanksBool[1] && BlueCyloTeamRanks[1] == 0)
						{
							BlueCyloTeamRanksBool[1] = true;
							BlueCyloTeamRanks[1] = plNm;
							SetPlayerRank(plNm, 2);
						}
						else if (BlueCyloTeamRanksBool[4] && BlueCyloTeamRanks[4] != 0 && BlueCyloTeamRanksBool[0] && BlueCyloTeamRanks[0] != 0 && BlueCyloTeamRanksBool[1] && BlueCyloTeamRanks[1] != 0 && !BlueCyloTeamRanksBool[2] && BlueCyloTeamRanks[2] == 0)
						{
							BlueCyloTeamRanksBool[2] = true;
							BlueCyloTeamRanks[2] = plNm;
							SetPlayerRank(plNm, 3);
						}
						else if (BlueCyloTeamRanksBool[4] && BlueCyloTeamRanks[4] != 0 && BlueCyloTeamRanksBool[0] && BlueCyloTeamRanks[0] != 0 && BlueCyloTeamRanksBool[1] && BlueCyloTeamRanks[1] != 0 && BlueCyloTeamRanksBool[2] && BlueCyloTeamRanks[2] != 0 && !BlueCyloTeamRanksBool[3] && BlueCyloTeamRanks[3] == 0)
						{
							BlueCyloTeamRanksBool[3] = true;
							BlueCyloTeamRanks[3] = plNm;
							SetPlayerRank(plNm, 4);
						}
					}
					// From Blue slot 5 the search starts at 1.
					if (plTmRank == 5)
					{
						if (!BlueCyloTeamRanksBool[0] && BlueCyloTeamRanks[0] == 0)
						{
							BlueCyloTeamRanksBool[0] = true;
							BlueCyloTeamRanks[0] = plNm;
							SetPlayerRank(plNm, 1);
						}
						else if (BlueCyloTeamRanksBool[0] && BlueCyloTeamRanks[0] != 0 && !BlueCyloTeamRanksBool[1] && BlueCyloTeamRanks[1] == 0)
						{
							BlueCyloTeamRanksBool[1] = true;
							BlueCyloTeamRanks[1] = plNm;
							SetPlayerRank(plNm, 2);
						}
						else if (BlueCyloTeamRanksBool[0] && BlueCyloTeamRanks[0] != 0 && BlueCyloTeamRanksBool[1] && BlueCyloTeamRanks[1] != 0 && !BlueCyloTeamRanksBool[2] && BlueCyloTeamRanks[2] == 0)
						{
							BlueCyloTeamRanksBool[2] = true;
							BlueCyloTeamRanks[2] = plNm;
							SetPlayerRank(plNm, 3);
						}
						else if (BlueCyloTeamRanksBool[0] && BlueCyloTeamRanks[0] != 0 && BlueCyloTeamRanksBool[1] && BlueCyloTeamRanks[1] != 0 && BlueCyloTeamRanksBool[2] && BlueCyloTeamRanks[2] != 0 && !BlueCyloTeamRanksBool[3] && BlueCyloTeamRanks[3] == 0)
						{
							BlueCyloTeamRanksBool[3] = true;
							BlueCyloTeamRanks[3] = plNm;
							SetPlayerRank(plNm, 4);
						}
						else if (BlueCyloTeamRanksBool[0] && BlueCyloTeamRanks[0] != 0 && BlueCyloTeamRanksBool[1] && BlueCyloTeamRanks[1] != 0 && BlueCyloTeamRanksBool[2] && BlueCyloTeamRanks[2] != 0 && BlueCyloTeamRanksBool[3] && BlueCyloTeamRanks[3] != 0 && !BlueCyloTeamRanksBool[4] && BlueCyloTeamRanks[4] == 0)
						{
							BlueCyloTeamRanksBool[4] = true;
							BlueCyloTeamRanks[4] = plNm;
							SetPlayerRank(plNm, 5);
						}
					}
				}
				// Downward orders match Green's: from 1, slots 5, 4, 3, 2; from 2, slots 1, 5, 4,
				// 3; from 3, slots 2, 1, 5, 4; from 4, slots 3, 2, 1, 5; from 5, slots 4, 3, 2, 1.
				if (plTmRankAdjust == -1)
				{
					// A leftward Blue push from slot 2 into a taken slot 1 searches from slot 5
					// down.
					if (plTmRank == 1)
					{
						if (!BlueCyloTeamRanksBool[4] && BlueCyloTeamRanks[4] == 0)
						{
							BlueCyloTeamRanksBool[4] = true;
							BlueCyloTeamRanks[4] = plNm;
							SetPlayerRank(plNm, 5);
						}
						else if (BlueCyloTeamRanksBool[4] && BlueCyloTeamRanks[4] != 0 && !BlueCyloTeamRanksBool[3] && BlueCyloTeamRanks[3] == 0)
						{
							BlueCyloTeamRanksBool[3] = true;
							BlueCyloTeamRanks[3] = plNm;
							SetPlayerRank(plNm, 4);
						}
						else if (BlueCyloTeamRanksBool[4] && BlueCyloTeamRanks[4] != 0 && BlueCyloTeamRanksBool[3] && BlueCyloTeamRanks[3] != 0 && !BlueCyloTeamRanksBool[2] && BlueCyloTeamRanks[2] == 0)
						{
							BlueCyloTeamRanksBool[2] = true;
							BlueCyloTeamRanks[2] = plNm;
							SetPlayerRank(plNm, 3);
						}
						else if (BlueCyloTeamRanksBool[4] && BlueCyloTeamRanks[4] != 0 && BlueCyloTeamRanksBool[3] && BlueCyloTeamRanks[3] != 0 && BlueCyloTeamRanksBool[2] && BlueCyloTeamRanks[2] != 0 && !BlueCyloTeamRanksBool[1] && BlueCyloTeamRanks[1] == 0)
						{
							BlueCyloTeamRanksBool[1] = true;
							BlueCyloTeamRanks[1] = plNm;
							SetPlayerRank(plNm, 2);
						}
						else if (BlueCyloTeamRanksBool[4] && BlueCyloTeamRanks[4] != 0 && BlueCyloTeamRanksBool[3] && BlueCyloTeamRanks[3] != 0 && BlueCyloTeamRanksBool[2] && BlueCyloTeamRanks[2] != 0 && BlueCyloTeamRanksBool[1] && BlueCyloTeamRanks[1] != 0 && !BlueCyloTeamRanksBool[0] && BlueCyloTeamRanks[0] == 0)
						{
							BlueCyloTeamRanksBool[0] = true;
							BlueCyloTeamRanks[0] = plNm;
							SetPlayerRank(plNm, 1);
						}
					}
					// From Blue slot 2 the first candidate is slot 1, then the search wraps to 5.
					if (plTmRank == 2)
					{
						if (!BlueCyloTeamRanksBool[0] && BlueCyloTeamRanks[0] == 0)
						{
							BlueCyloTeamRanksBool[0] = true;
							BlueCyloTeamRanks[0] = plNm;
							SetPlayerRank(plNm, 1);
						}
						else if (BlueCyloTeamRanksBool[0] && BlueCyloTeamRanks[0] != 0 && !BlueCyloTeamRanksBool[4] && BlueCyloTeamRanks[4] == 0)
						{
							BlueCyloTeamRanksBool[4] = true;
							BlueCyloTeamRanks[4] = plNm;
							SetPlayerRank(plNm, 5);
						}
						else if (BlueCyloTeamRanksBool[0] && BlueCyloTeamRanks[0] != 0 && BlueCyloTeamRanksBool[4] && BlueCyloTeamRanks[4] != 0 && !BlueCyloTeamRanksBool[3] && BlueCyloTeamRanks[3] == 0)
						{
							BlueCyloTeamRanksBool[3] = true;
							BlueCyloTeamRanks[3] = plNm;
							SetPlayerRank(plNm, 4);
						}
						else if (BlueCyloTeamRanksBool[0] && BlueCyloTeamRanks[0] != 0 && BlueCyloTeamRanksBool[4] && BlueCyloTeamRanks[4] != 0 && BlueCyloTeamRanksBool[3] && BlueCyloTeamRanks[3] != 0 && !BlueCyloTeamRanksBool[2] && BlueCyloTeamRanks[2] == 0)
						{
							BlueCyloTeamRanksBool[2] = true;
							BlueCyloTeamRanks[2] = plNm;
							SetPlayerRank(plNm, 3);
						}
						else if (BlueCyloTeamRanksBool[0] && BlueCyloTeamRanks[0] != 0 && BlueCyloTeamRanksBool[4] && BlueCyloTeamRanks[4] != 0 && BlueCyloTeamRanksBool[3] && BlueCyloTeamRanks[3] != 0 && BlueCyloTeamRanksBool[2] && BlueCyloTeamRanks[2] != 0 && !BlueCyloTeamRanksBool[1] && BlueCyloTeamRanks[1] == 0)
						{
							BlueCyloTeamRanksBool[1] = true;
							BlueCyloTeamRanks[1] = plNm;
							SetPlayerRank(plNm, 2);
						}
					}
					// From Blue slot 3 the search tries 2 and 1 before wrapping.
					if (plTmRank == 3)
					{
						if (!BlueCyloTeamRanksBool[1] && BlueCyloTeamRanks[1] == 0)
						{
							BlueCyloTeamRanksBool[1] = true;
							BlueCyloTeamRanks[1] = plNm;
							SetPlayerRank(plNm, 2);
						}
						else if (BlueCyloTeamRanksBool[1] && BlueCyloTeamRanks[1] != 0 && !BlueCyloTeamRanksBool[0] && BlueCyloTeamRanks[0] == 0)
						{
							BlueCyloTeamRanksBool[0] = true;
							BlueCyloTeamRanks[0] = plNm;
							SetPlayerRank(plNm, 1);
						}
						else if (BlueCyloTeamRanksBool[1] && BlueCyloTeamRanks[1] != 0 && BlueCyloTeamRanksBool[0] && BlueCyloTeamRanks[0] != 0 && !BlueCyloTeamRanksBool[4] && BlueCyloTeamRanks[4] == 0)
						{
							BlueCyloTeamRanksBool[4] = true;
							BlueCyloTeamRanks[4] = plNm;
							SetPlayerRank(plNm, 5);
						}
						else if (BlueCyloTeamRanksBool[1] && BlueCyloTeamRanks[1] != 0 && BlueCyloTeamRanksBool[0] && BlueCyloTeamRanks[0] != 0 && BlueCyloTeamRanksBool[4] && BlueCyloTeamRanks[4] != 0 && !BlueCyloTeamRanksBool[3] && BlueCyloTeamRanks[3] == 0)
						{
							BlueCyloTeamRanksBool[3] = true;
							BlueCyloTeamRanks[3] = plNm;
							SetPlayerRank(plNm, 4);
						}
						else if (BlueCyloTeamRanksBool[1] && BlueCyloTeamRanks[1] != 0 && BlueCyloTeamRanksBool[0] && BlueCyloTeamRanks[0] != 0 && BlueCyloTeamRanksBool[4] && BlueCyloTeamRanks[4] != 0 && BlueCyloTeamRanksBool[3] && BlueCyloTeamRanks[3] != 0 && !BlueCyloTeamRanksBool[2] && BlueCyloTeamRanks[2] == 0)
						{
							BlueCyloTeamRanksBool[2] = true;
							BlueCyloTeamRanks[2] = plNm;
							SetPlayerRank(plNm, 3);
						}
					}
					// From Blue slot 4 the search wraps to 5 only after 3, 2 and 1 are taken.
					if (plTmRank == 4)
					{
						if (!BlueCyloTeamRanksBool[2] && BlueCyloTeamRanks[2] == 0)
						{
							BlueCyloTeamRanksBool[2] = true;
							BlueCyloTeamRanks[2] = plNm;
							SetPlayerRank(plNm, 3);
						}
						else if (BlueCyloTeamRanksBool[2] && BlueCyloTeamRanks[2] != 0 && !BlueCyloTeamRanksBool[1] && BlueCyloTeamRanks[1] == 0)
						{
							BlueCyloTeamRanksBool[1] = true;
							BlueCyloTeamRanks[1] = plNm;
							SetPlayerRank(plNm, 2);
						}
						else if (BlueCyloTeamRanksBool[2] && BlueCyloTeamRanks[2] != 0 && BlueCyloTeamRanksBool[1] && BlueCyloTeamRanks[1] != 0 && !BlueCyloTeamRanksBool[0] && BlueCyloTeamRanks[0] == 0)
						{
							BlueCyloTeamRanksBool[0] = true;
							BlueCyloTeamRanks[0] = plNm;
							SetPlayerRank(plNm, 1);
						}
						else if (BlueCyloTeamRanksBool[2] && BlueCyloTeamRanks[2] != 0 && BlueCyloTeamRanksBool[1] && BlueCyloTeamRanks[1] != 0 && BlueCyloTeamRanksBool[0] && BlueCyloTeamRanks[0] != 0 && !BlueCyloTeamRanksBool[4] && BlueCyloTeamRanks[4] == 0)
						{
							BlueCyloTeamRanksBool[4] = true;
							BlueCyloTeamRanks[4] = plNm;
							SetPlayerRank(plNm, 5);
						}
						else if (BlueCyloTeamRanksBool[2] && BlueCyloTeamRanks[2] != 0 && BlueCyloTeamRanksBool[1] && BlueCyloTeamRanks[1] != 0 && BlueCyloTeamRanksBool[0] && BlueCyloTeamRanks[0] != 0 && BlueCyloTeamRanksBool[4] && BlueCyloTeamRanks[4] != 0 && !BlueCyloTeamRanksBool[3] && BlueCyloTeamRanks[3] == 0)
						{
							BlueCyloTeamRanksBool[3] = true;
							BlueCyloTeamRanks[3] = plNm;
							SetPlayerRank(plNm, 4);
						}
					}
					// From Blue slot 5 no wrap is needed: 4, 3, 2, 1.
					if (plTmRank == 5)
					{
						if (!BlueCyloTeamRanksBool[3] && BlueCyloTeamRanks[3] == 0)
						{
							BlueCyloTeamRanksBool[3] = true;
							BlueCyloTeamRanks[3] = plNm;
							SetPlayerRank(plNm, 4);
						}
						else if (BlueCyloTeamRanksBool[3] && BlueCyloTeamRanks[3] != 0 && !BlueCyloTeamRanksBool[2] && BlueCyloTeamRanks[2] == 0)
						{
							BlueCyloTeamRanksBool[2] = true;
							BlueCyloTeamRanks[2] = plNm;
							SetPlayerRank(plNm, 3);
						}
						else if (BlueCyloTeamRanksBool[3] && BlueCyloTeamRanks[3] != 0 && BlueCyloTeamRanksBool[2] && BlueCyloTeamRanks[2] != 0 && !BlueCyloTeamRanksBool[1] && BlueCyloTeamRanks[1] == 0)
						{
							BlueCyloTeamRanksBool[1] = true;
							BlueCyloTeamRanks[1] = plNm;
							SetPlayerRank(plNm, 2);
						}
						else if (BlueCyloTeamRanksBool[3] && BlueCyloTeamRanks[3] != 0 && BlueCyloTeamRanksBool[2] && BlueCyloTeamRanks[2] != 0 && BlueCyloTeamRanksBool[1] && BlueCyloTeamRanks[1] != 0 && !BlueCyloTeamRanksBool[0] && BlueCyloTeamRanks[0] == 0)
						{
							BlueCyloTeamRanksBool[0] = true;
							BlueCyloTeamRanks[0] = plNm;
							SetPlayerRank(plNm, 1);
						}
						else if (BlueCyloTeamRanksBool[3] && BlueCyloTeamRanks[3] != 0 && BlueCyloTeamRanksBool[2] && BlueCyloTeamRanks[2] != 0 && BlueCyloTeamRanksBool[1] && BlueCyloTeamRanks[1] != 0 && BlueCyloTeamRanksBool[0] && BlueCyloTeamRanks[0] != 0 && !BlueCyloTeamRanksBool[4] && BlueCyloTeamRanks[4] == 0)
						{
							BlueCyloTeamRanksBool[4] = true;
							BlueCyloTeamRanks[4] = plNm;
							SetPlayerRank(plNm, 5);
						}
					}
				}
			}
		}
	}

	/// <summary>
	/// Moves the tag at child plChild to a grid cell. The Green row is at y 1.8 and the Blue row at
	/// y 0.35, and slot s sits at x -1.08 + 0.5*(s-1), so slot 4 is at 0.42. With no team the tag
	/// sits at (plDefault, 1). A rank outside 1..5 on a team leaves the tag where it was.
	/// </summary>
	private void PlTmRankTagPos(int plTm, int plTmRank, int plChild, float plDefault)
	{
		if (plTm == 1)
		{
			if (plTmRank == 1)
			{
				conflictTeamSelectGroup[plChild].transform.position = new Vector3(-1.08f, 1.8f, 0f);
			}
			if (plTmRank == 2)
			{
				conflictTeamSelectGroup[plChild].transform.position = new Vector3(-0.58f, 1.8f, 0f);
			}
			if (plTmRank == 3)
			{
				conflictTeamSelectGroup[plChild].transform.position = new Vector3(-0.08f, 1.8f, 0f);
			}
			if (plTmRank == 4)
			{
				conflictTeamSelectGroup[plChild].transform.position = new Vector3(0.42f, 1.8f, 0f);
			}
			if (plTmRank == 5)
			{
				conflictTeamSelectGroup[plChild].transform.position = new Vector3(0.92f, 1.8f, 0f);
			}
		}
		if (plTm == 0)
		{
			conflictTeamSelectGroup[plChild].transform.position = new Vector3(plDefault, 1f, 0f);
		}
		// The Blue row reuses the same five x values as Green.
		if (plTm == -1)
		{
			if (plTmRank == 1)
			{
				conflictTeamSelectGroup[plChild].transform.position = new Vector3(-1.08f, 0.35f, 0f);
			}
			if (plTmRank == 2)
			{
				conflictTeamSelectGroup[plChild].transform.position = new Vector3(-0.58f, 0.35f, 0f);
			}
			if (plTmRank == 3)
			{
				conflictTeamSelectGroup[plChild].transform.position = new Vector3(-0.08f, 0.35f, 0f);
			}
			if (plTmRank == 4)
			{
				conflictTeamSelectGroup[plChild].transform.position = new Vector3(0.42f, 0.35f, 0f);
			}
			if (plTmRank == 5)
			{
				conflictTeamSelectGroup[plChild].transform.position = new Vector3(0.92f, 0.35f, 0f);
			}
		}
	}

	/// <summary>
	/// Writes a slot number back to the rank field of player plNm (1 to 10); any other number
	/// changes nothing. This is how a slot found by CyloTmRankCheck reaches the per-player field
	/// that Update, the tags and the final write-out read.
	/// </summary>
	private void SetPlayerRank(int plNm, int plTmRankSet)
	{
		if (plNm == 1)
		{
			plOneTmRank = plTmRankSet;
		}
		if (plNm == 2)
		{
			plTwoTmRank = plTmRankSet;
		}
		if (plNm == 3)
		{
			plThrTmRank = plTmRankSet;
		}
		if (plNm == 4)
		{
			plForTmRank = plTmRankSet;
		}
		if (plNm == 5)
		{
			plFivTmRank = plTmRankSet;
		}
		if (plNm == 6)
		{
			plSixTmRank = plTmRankSet;
		}
		if (plNm == 7)
		{
			plSevTmRank = plTmRankSet;
		}
		if (plNm == 8)
		{
			plEigTmRank = plTmRankSet;
		}
		if (plNm == 9)
		{
			plNinTmRank = plTmRankSet;
		}
		if (plNm == 10)
		{
			plTenTmRank = plTmRankSet;
		}
	}
}
