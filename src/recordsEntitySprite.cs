/*
 * Drives an Animator on the same object so it shows one of several entity looks, chosen by values
 * in the static arrays of ScoreCount. Each frame, Update picks one source array by
 * ScoreCount.mainMenuDisplayScores: colonyCampaignEntityScore at 20312, colonyWarfareEntityScore
 * at 20412, and debugEntityScore for any other value while extraDebugUnlocked is true. In that
 * array, entries 6 and 8 choose which of twelve animator layers gets full weight, and entry 7 is
 * written to the integer parameter entityClass. When entry 7 changes, the class write passes
 * through -1. A set of flags plus currentRecordsEntitySpriteState stops the same class from being
 * written again on later frames. ResetSprite and ChangeRecordsEntitySpriteClass rewrite
 * entityClass from debugEntityScore outside that tracking.
 */
using UnityEngine;

/// <summary>
/// A MonoBehaviour with no public members. All of its input comes from static fields of ScoreCount,
/// and all of its output goes to the Animator found in Start. The tracking state (fifteen numbered
/// flags, the none flag and the last written class) is one set shared by the three sources. Because
/// of that, switching the selector from one source to another carries the tracked class across. If
/// the new source's entry 7 equals the tracked class, the switch causes no write. If it differs,
/// the usual reset to -1 and the new write follow.
/// </summary>
public class recordsEntitySprite : MonoBehaviour {

	/// <summary>
	/// Set in Start and used by every later animator call. The controller behind it needs at least
	/// twelve layers, indices 0 to 11, and an integer parameter named entityClass, because Update
	/// and ChangeRecordsEntitySpriteClass address both directly.
	/// </summary>
	Animator recordsEntitySpriteAnimator;

	/// <summary>
	/// Named values for the entityClass parameter: -1 stands for no class and 0 to 14 for the
	/// fifteen looks. For 10 to 14, Update both tests and writes these named constants, so
	/// renumbering one of them changes both the comparison and the written value. For 0 to 9,
	/// Update and the switch use the literal numbers instead.
	/// </summary>
	const int recordsEntitySpriteNone = -1;
	const int recordsEntitySpriteDark = 0;
	const int recordsEntitySpriteBlue = 1;
	const int recordsEntitySpriteRedYel = 2;
	const int recordsEntitySpriteBrown = 3;
	const int recordsEntitySpriteWhite = 4;
	const int recordsEntitySpriteYellow = 5;
	const int recordsEntitySpriteIcicle = 6;
	const int recordsEntitySpriteXenon = 7;
	const int recordsEntitySpriteHydro = 8;
	const int recordsEntitySpriteMicro = 9;
	const int recordsEntitySpriteHyper = 10;
	const int recordsEntitySpriteKamik = 11;
	const int recordsEntitySpriteYelRed = 12;
	const int recordsEntitySpriteFusion = 13;
	const int recordsEntitySpriteSilver = 14;

	/// <summary>
	/// One flag per class value 0 to 14, marking the class Update last wrote to entityClass. Each
	/// block that touches them assigns all fifteen plus isRecordsEntityStateNone. As a result, at
	/// most one of them is true at a time, and all are false while isRecordsEntityStateNone is
	/// true. A value block writes only when the none flag is true and its own flag is false; this
	/// keeps an unchanged class from being written again on later frames.
	/// </summary>
	bool isRecordsEntityState00;
	bool isRecordsEntityState01;
	bool isRecordsEntityState02;
	bool isRecordsEntityState03;
	bool isRecordsEntityState04;
	bool isRecordsEntityState05;
	bool isRecordsEntityState06;
	bool isRecordsEntityState07;
	bool isRecordsEntityState08;
	bool isRecordsEntityState09;
	bool isRecordsEntityState10;
	bool isRecordsEntityState11;
	bool isRecordsEntityState12;
	bool isRecordsEntityState13;
	bool isRecordsEntityState14;
	/// <summary>
	/// Entry 7 as it was when Update last wrote a class from 0 to 14. It starts at -1, so the first
	/// frame with a value in range counts as a change. Neither the reset branch nor an out-of-range
	/// entry 7 changes it. For example, if entry 7 goes from 4 to 20 and back to 4, this still
	/// holds 4 and the change check sees no difference. The block for 4 still writes again, because
	/// the earlier reset set the none flag.
	/// </summary>
	int currentRecordsEntitySpriteState = recordsEntitySpriteNone;
	/// <summary>
	/// True while no class from 0 to 14 is considered written. It starts true so that the first
	/// in-range value gets written. Each class write clears it, and the reset sets it again when
	/// entry 7 stops matching currentRecordsEntitySpriteState. While it is true, the active class
	/// pass writes -1 at its top on every frame.
	/// </summary>
	bool isRecordsEntityStateNone = true;


	/// <summary>
	/// Unity runs this once before the first Update of this component, so the animator field is set
	/// before Update reads it.
	/// </summary>
	void Start () {
		
		// Searches only this GameObject. If no Animator is attached, the field holds no usable
		// component, and the first SetLayerWeight or SetInteger call made by Update or
		// ChangeRecordsEntitySpriteClass throws.
		recordsEntitySpriteAnimator = GetComponent <Animator>();

	}
		

	/// <summary>
	/// Runs each frame in two passes over the same selector tests: first the layer weights from
	/// entries 6 and 8, then the entityClass parameter from entry 7. At most one source is read per
	/// frame, because the selector cannot equal both 20312 and 20412 and the third test excludes
	/// both. When the selector is neither value and extraDebugUnlocked is false, the frame makes no
	/// animator calls and changes no field, so the look stays as last set. The array that is read
	/// needs at least nine elements, or indexing entry 8 throws.
	/// </summary>
	void Update () {

		// Campaign source, layer pass. Entry 6 picks a group of four layers and entry 8 picks one
		// layer within it. The layer given weight 1 is 4 × entry 6 + (entry 8 − 1), and the other
		// eleven get 0. For example, entry 6 = 1 and entry 8 = 2 give 4 + 1 = 5. If entry 6 is
		// outside 0 to 2 or entry 8 is outside 1 to 4, no branch matches and the weights from an
		// earlier frame stay as they were.
		if (ScoreCount.mainMenuDisplayScores == 20312){
			// Group for entry 6 = 0, covering layers 0 to 3. The four inner tests compare the same
			// entry against different numbers, so at most one of them runs in a frame.
			if(ScoreCount.colonyCampaignEntityScore[6] == 0){
				
				// Entry 8 = 1 selects layer 0. All twelve weights are written, not only the new
				// one, so whichever layer an earlier frame set to 1 is turned off here.
				if(ScoreCount.colonyCampaignEntityScore[8] == 1){
					recordsEntitySpriteAnimator.SetLayerWeight(0, 1);
					recordsEntitySpriteAnimator.SetLayerWeight(1, 0);
					recordsEntitySpriteAnimator.SetLayerWeight(2, 0);
					recordsEntitySpriteAnimator.SetLayerWeight(3, 0);
					recordsEntitySpriteAnimator.SetLayerWeight(4, 0);
					recordsEntitySpriteAnimator.SetLayerWeight(5, 0);
					recordsEntitySpriteAnimator.SetLayerWeight(6, 0);
					recordsEntitySpriteAnimator.SetLayerWeight(7, 0);
					recordsEntitySpriteAnimator.SetLayerWeight(8, 0);
					recordsEntitySpriteAnimator.SetLayerWeight(9, 0);
					recordsEntitySpriteAnimator.SetLayerWeight(10, 0);
					recordsEntitySpriteAnimator.SetLayerWeight(11, 0);
				}
				// Entry 8 = 2 selects layer 1, since 4 × 0 + 2 − 1 = 1.
				if(ScoreCount.colonyCampaignEntityScore[8] == 2){
					recordsEntitySpriteAnimator.SetLayerWeight(0, 0);
					recordsEntitySpriteAnimator.SetLayerWeight(1, 1);
					recordsEntitySpriteAnimator.SetLayerWeight(2, 0);
					recordsEntitySpriteAnimator.SetLayerWeight(3, 0);
					recordsEntitySpriteAnimator.SetLayerWeight(4, 0);
					recordsEntitySpriteAnimator.SetLayerWeight(5, 0);
					recordsEntitySpriteAnimator.SetLayerWeight(6, 0);
					recordsEntitySpriteAnimator.SetLayerWeight(7, 0);
					recordsEntitySpriteAnimator.SetLayerWeight(8, 0);
					recordsEntitySpriteAnimator.SetLayerWeight(9, 0);
					recordsEntitySpriteAnimator.SetLayerWeight(10, 0);
					recordsEntitySpriteAnimator.SetLayerWeight(11, 0);
				}
				// Entry 8 = 3 selects layer 2 in the first group.
				if(ScoreCount.colonyCampaignEntityScore[8] == 3){
					recordsEntitySpriteAnimator.SetLayerWeight(0, 0);
					recordsEntitySpriteAnimator.SetLayerWeight(1, 0);
					recordsEntitySpriteAnimator.SetLayerWeight(2, 1);
					recordsEntitySpriteAnimator.SetLayerWeight(3, 0);
					recordsEntitySpriteAnimator.SetLayerWeight(4, 0);
					recordsEntitySpriteAnimator.SetLayerWeight(5, 0);
					recordsEntitySpriteAnimator.SetLayerWeight(6, 0);
					recordsEntitySpriteAnimator.SetLayerWeight(7, 0);
					recordsEntitySpriteAnimator.SetLayerWeight(8, 0);
					recordsEntitySpriteAnimator.SetLayerWeight(9, 0);
					recordsEntitySpriteAnimator.SetLayerWeight(10, 0);
					recordsEntitySpriteAnimator.SetLayerWeight(11, 0);
				}
				// Entry 8 = 4 is the last value in the group and selects layer 3. A value of 5 or
				// more in entry 8 reaches none of these branches.
				if(ScoreCount.colonyCampaignEntityScore[8] == 4){
					recordsEntitySpriteAnimator.SetLayerWeight(0, 0);
					recordsEntitySpriteAnimator.SetLayerWeight(1, 0);
					recordsEntitySpriteAnimator.SetLayerWeight(2, 0);
					recordsEntitySpriteAnimator.SetLayerWeight(3, 1);
					recordsEntitySpriteAnimator.SetLayerWeight(4, 0);
					recordsEntitySpriteAnimator.SetLayerWeight(5, 0);
					recordsEntitySpriteAnimator.SetLayerWeight(6, 0);
					recordsEntitySpriteAnimator.SetLayerWeight(7, 0);
					recordsEntitySpriteAnimator.SetLayerWeight(8, 0);
					recordsEntitySpriteAnimator.SetLayerWeight(9, 0);
					recordsEntitySpriteAnimator.SetLayerWeight(10, 0);
					recordsEntitySpriteAnimator.SetLayerWeight(11, 0);
				}
			}
			// Group for entry 6 = 1, covering layers 4 to 7. Here entry 8 = 1 gives 4 × 1 + 0,
			// which is layer 4.
			if(ScoreCount.colonyCampaignEntityScore[6] == 1){
				if(ScoreCount.colonyCampaignEntityScore[8] == 1){
					recordsEntitySpriteAnimator.SetLayerWeight(0, 0);
					recordsEntitySpriteAnimator.SetLayerWeight(1, 0);
					recordsEntitySpriteAnimator.SetLayerWeight(2, 0);
					recordsEntitySpriteAnimator.SetLayerWeight(3, 0);
					recordsEntitySpriteAnimator.SetLayerWeight(4, 1);
					recordsEntitySpriteAnimator.SetLayerWeight(5, 0);
					recordsEntitySpriteAnimator.SetLayerWeight(6, 0);
					recordsEntitySpriteAnimator.SetLayerWeight(7, 0);
					recordsEntitySpriteAnimator.SetLayerWeight(8, 0);
					recordsEntitySpriteAnimator.SetLayerWeight(9, 0);
					recordsEntitySpriteAnimator.SetLayerWeight(10, 0);
					recordsEntitySpriteAnimator.SetLayerWeight(11, 0);
				}
				// Entry 8 = 2 in the second group gives 4 + 1, which puts weight 1 on layer 5.
				if(ScoreCount.colonyCampaignEntityScore[8] == 2){
					recordsEntitySpriteAnimator.SetLayerWeight(0, 0);
					recordsEntitySpriteAnimator.SetLayerWeight(1, 0);
					recordsEntitySpriteAnimator.SetLayerWeight(2, 0);
					recordsEntitySpriteAnimator.SetLayerWeight(3, 0);
					recordsEntitySpriteAnimator.SetLayerWeight(4, 0);
					recordsEntitySpriteAnimator.SetLayerWeight(5, 1);
					recordsEntitySpriteAnimator.SetLayerWeight(6, 0);
					recordsEntitySpriteAnimator.SetLayerWeight(7, 0);
					recordsEntitySpriteAnimator.SetLayerWeight(8, 0);
					recordsEntitySpriteAnimator.SetLayerWeight(9, 0);
					recordsEntitySpriteAnimator.SetLayerWeight(10, 0);
					recordsEntitySpriteAnimator.SetLayerWeight(11, 0);
				}
				if(ScoreCount.colonyCampaignEntityScore[8] == 3){
					recordsEntitySpriteAnimator.SetLayerWeight(0, 0);
					recordsEntitySpriteAnimator.SetLayerWeight(1, 0);
					recordsEntitySpriteAnimator.SetLayerWeight(2, 0);
					recordsEntitySpriteAnimator.SetLayerWeight(3, 0);
					recordsEntitySpriteAnimator.SetLayerWeight(4, 0);
					recordsEntitySpriteAnimator.SetLayerWeight(5, 0);
					recordsEntitySpriteAnimator.SetLayerWeight(6, 1);
					recordsEntitySpriteAnimator.SetLayerWeight(7, 0);
					recordsEntitySpriteAnimator.SetLayerWeight(8, 0);
					recordsEntitySpriteAnimator.SetLayerWeight(9, 0);
					recordsEntitySpriteAnimator.SetLayerWeight(10, 0);
					recordsEntitySpriteAnimator.SetLayerWeight(11, 0);
				}
				// Entry 8 = 4 in the second group gives 4 + 3, which is layer 7, the top of this
				// group.
				if(ScoreCount.colonyCampaignEntityScore[8] == 4){
					recordsEntitySpriteAnimator.SetLayerWeight(0, 0);
					recordsEntitySpriteAnimator.SetLayerWeight(1, 0);
					recordsEntitySpriteAnimator.SetLayerWeight(2, 0);
					recordsEntitySpriteAnimator.SetLayerWeight(3, 0);
					recordsEntitySpriteAnimator.SetLayerWeight(4, 0);
					recordsEntitySpriteAnimator.SetLayerWeight(5, 0);
					recordsEntitySpriteAnimator.SetLayerWeight(6, 0);
					recordsEntitySpriteAnimator.SetLayerWeight(7, 1);
					recordsEntitySpriteAnimator.SetLayerWeight(8, 0);
					recordsEntitySpriteAnimator.SetLayerWeight(9, 0);
					recordsEntitySpriteAnimator.SetLayerWeight(10, 0);
					recordsEntitySpriteAnimator.SetLayerWeight(11, 0);
				}
			}
			// Group for entry 6 = 2, covering layers 8 to 11, the highest group. An entry 6 of 3
			// or more, or a negative one, leaves the weights untouched.
			if(ScoreCount.colonyCampaignEntityScore[6] == 2){
				if(ScoreCount.colonyCampaignEntityScore[8] == 1){
					recordsEntitySpriteAnimator.SetLayerWeight(0, 0);
					recordsEntitySpriteAnimator.SetLayerWeight(1, 0);
					recordsEntitySpriteAnimator.SetLayerWeight(2, 0);
					recordsEntitySpriteAnimator.SetLayerWeight(3, 0);
					recordsEntitySpriteAnimator.SetLayerWeight(4, 0);
					recordsEntitySpriteAnimator.SetLayerWeight(5, 0);
					recordsEntitySpriteAnimator.SetLayerWeight(6, 0);
					recordsEntitySpriteAnimator.SetLayerWeight(7, 0);
					recordsEntitySpriteAnimator.SetLayerWeight(8, 1);
					recordsEntitySpriteAnimator.SetLayerWeight(9, 0);
					recordsEntitySpriteAnimator.SetLayerWeight(10, 0);
					recordsEntitySpriteAnimator.SetLayerWeight(11, 0);
				}
				// Entry 8 = 2 here gives 4 × 2 + 1, which is layer 9.
				if(ScoreCount.colonyCampaignEntityScore[8] == 2){
					recordsEntitySpriteAnimator.SetLayerWeight(0, 0);
					recordsEntitySpriteAnimator.SetLayerWeight(1, 0);
					recordsEntitySpriteAnimator.SetLayerWeight(2, 0);
					recordsEntitySpriteAnimator.SetLayerWeight(3, 0);
					recordsEntitySpriteAnimator.SetLayerWeight(4, 0);
					recordsEntitySpriteAnimator.SetLayerWeight(5, 0);
					recordsEntitySpriteAnimator.SetLayerWeight(6, 0);
					recordsEntitySpriteAnimator.SetLayerWeight(7, 0);
					recordsEntitySpriteAnimator.SetLayerWeight(8, 0);
					recordsEntitySpriteAnimator.SetLayerWeight(9, 1);
					recordsEntitySpriteAnimator.SetLayerWeight(10, 0);
					recordsEntitySpriteAnimator.SetLayerWeight(11, 0);
				}
				// Entry 8 = 3 with entry 6 = 2 gives 4 × 2 + 2, which is layer 10.
				if(ScoreCount.colonyCampaignEntityScore[8] == 3){
					recordsEntitySpriteAnimator.SetLayerWeight(0, 0);
					recordsEntitySpriteAnimator.SetLayerWeight(1, 0);
					recordsEntitySpriteAnimator.SetLayerWeight(2, 0);
					recordsEntitySpriteAnimator.SetLayerWeight(3, 0);
					recordsEntitySpriteAnimator.SetLayerWeight(4, 0);
					recordsEntitySpriteAnimator.SetLayerWeight(5, 0);
					recordsEntitySpriteAnimator.SetLayerWeight(6, 0);
					recordsEntitySpriteAnimator.SetLayerWeight(7, 0);
					recordsEntitySpriteAnimator.SetLayerWeight(8, 0);
					recordsEntitySpriteAnimator.SetLayerWeight(9, 0);
					recordsEntitySpriteAnimator.SetLayerWeight(10, 1);
					recordsEntitySpriteAnimator.SetLayerWeight(11, 0);
				}
				// In this section, layer 11, the highest index written, is reached only with entry
				// 6 = 2 and entry 8 = 4.
				if(ScoreCount.colonyCampaignEntityScore[8] == 4){
					recordsEntitySpriteAnimator.SetLayerWeight(0, 0);
					recordsEntitySpriteAnimator.SetLayerWeight(1, 0);
					recordsEntitySpriteAnimator.SetLayerWeight(2, 0);
					recordsEntitySpriteAnimator.SetLayerWeight(3, 0);
					recordsEntitySpriteAnimator.SetLayerWeight(4, 0);
					recordsEntitySpriteAnimator.SetLayerWeight(5, 0);
					recordsEntitySpriteAnimator.SetLayerWeight(6, 0);
					recordsEntitySpriteAnimator.SetLayerWeight(7, 0);
					recordsEntitySpriteAnimator.SetLayerWeight(8, 0);
					recordsEntitySpriteAnimator.SetLayerWeight(9, 0);
					recordsEntitySpriteAnimator.SetLayerWeight(10, 0);
					recordsEntitySpriteAnimator.SetLayerWeight(11, 1);
				}
			}
		}
		// Warfare source, layer pass. It uses the same mapping as the campaign pass, layer = 4 ×
		// entry 6 + (entry 8 − 1) with the other eleven at 0, but reads colonyWarfareEntityScore.
		// Entries 6 and 8 of this array take effect only while the selector is 20412; their values
		// have no effect while another source is active.
		if (ScoreCount.mainMenuDisplayScores == 20412){
			// Entry 6 = 0 selects among layers 0 to 3, by entry 8 = 1 to 4.
			if(ScoreCount.colonyWarfareEntityScore[6] == 0){
				if(ScoreCount.colonyWarfareEntityScore[8] == 1){
					recordsEntitySpriteAnimator.SetLayerWeight(0, 1);
					recordsEntitySpriteAnimator.SetLayerWeight(1, 0);
					recordsEntitySpriteAnimator.SetLayerWeight(2, 0);
					recordsEntitySpriteAnimator.SetLayerWeight(3, 0);
					recordsEntitySpriteAnimator.SetLayerWeight(4, 0);
					recordsEntitySpriteAnimator.SetLayerWeight(5, 0);
					recordsEntitySpriteAnimator.SetLayerWeight(6, 0);
					recordsEntitySpriteAnimator.SetLayerWeight(7, 0);
					recordsEntitySpriteAnimator.SetLayerWeight(8, 0);
					recordsEntitySpriteAnimator.SetLayerWeight(9, 0);
					recordsEntitySpriteAnimator.SetLayerWeight(10, 0);
					recordsEntitySpriteAnimator.SetLayerWeight(11, 0);
				}
				if(ScoreCount.colonyWarfareEntityScore[8] == 2){
					recordsEntitySpriteAnimator.SetLayerWeight(0, 0);
					recordsEntitySpriteAnimator.SetLayerWeight(1, 1);
					recordsEntitySpriteAnimator.SetLayerWeight(2, 0);
					recordsEntitySpriteAnimator.SetLayerWeight(3, 0);
					recordsEntitySpriteAnimator.SetLayerWeight(4, 0);
					recordsEntitySpriteAnimator.SetLayerWeight(5, 0);
					recordsEntitySpriteAnimator.SetLayerWeight(6, 0);
					recordsEntitySpriteAnimator.SetLayerWeight(7, 0);
					recordsEntitySpriteAnimator.SetLayerWeight(8, 0);
					recordsEntitySpriteAnimator.SetLayerWeight(9, 0);
					recordsEntitySpriteAnimator.SetLayerWeight(10, 0);
					recordsEntitySpriteAnimator.SetLayerWeight(11, 0);
				}
				// Entry 8 = 3 in the first group gives layer 2.
				if(ScoreCount.colonyWarfareEntityScore[8] == 3){
					recordsEntitySpriteAnimator.SetLayerWeight(0, 0);
					recordsEntitySpriteAnimator.SetLayerWeight(1, 0);
					recordsEntitySpriteAnimator.SetLayerWeight(2, 1);
					recordsEntitySpriteAnimator.SetLayerWeight(3, 0);
					recordsEntitySpriteAnimator.SetLayerWeight(4, 0);
					recordsEntitySpriteAnimator.SetLayerWeight(5, 0);
					recordsEntitySpriteAnimator.SetLayerWeight(6, 0);
					recordsEntitySpriteAnimator.SetLayerWeight(7, 0);
					recordsEntitySpriteAnimator.SetLayerWeight(8, 0);
					recordsEntitySpriteAnimator.SetLayerWeight(9, 0);
					recordsEntitySpriteAnimator.SetLayerWeight(10, 0);
					recordsEntitySpriteAnimator.SetLayerWeight(11, 0);
				}
				if(ScoreCount.colonyWarfareEntityScore[8] == 4){
					recordsEntitySpriteAnimator.SetLayerWeight(0, 0);
					recordsEntitySpriteAnimator.SetLayerWeight(1, 0);
					recordsEntitySpriteAnimator.SetLayerWeight(2, 0);
					recordsEntitySpriteAnimator.SetLayerWeight(3, 1);
					recordsEntitySpriteAnimator.SetLayerWeight(4, 0);
					recordsEntitySpriteAnimator.SetLayerWeight(5, 0);
					recordsEntitySpriteAnimator.SetLayerWeight(6, 0);
					recordsEntitySpriteAnimator.SetLayerWeight(7, 0);
					recordsEntitySpriteAnimator.SetLayerWeight(8, 0);
					recordsEntitySpriteAnimator.SetLayerWeight(9, 0);
					recordsEntitySpriteAnimator.SetLayerWeight(10, 0);
					recordsEntitySpriteAnimator.SetLayerWeight(11, 0);
				}
			}
			// Entry 6 = 1 selects among layers 4 to 7; for example, entry 8 = 2 gives layer 5.
			if(ScoreCount.colonyWarfareEntityScore[6] == 1){
				if(ScoreCount.colonyWarfareEntityScore[8] == 1){
					recordsEntitySpriteAnimator.SetLayerWeight(0, 0);
					recordsEntitySpriteAnimator.SetLayerWeight(1, 0);
					recordsEntitySpriteAnimator.SetLayerWeight(2, 0);
					recordsEntitySpriteAnimator.SetLayerWeight(3, 0);
					recordsEntitySpriteAnimator.SetLayerWeight(4, 1);
					recordsEntitySpriteAnimator.SetLayerWeight(5, 0);
					recordsEntitySpriteAnimator.SetLayerWeight(6, 0);
					recordsEntitySpriteAnimator.SetLayerWeight(7, 0);
					recordsEntitySpriteAnimator.SetLayerWeight(8, 0);
					recordsEntitySpriteAnimator.SetLayerWeight(9, 0);
					recordsEntitySpriteAnimator.SetLayerWeight(10, 0);
					recordsEntitySpriteAnimator.SetLayerWeight(11, 0);
				}
				if(ScoreCount.colonyWarfareEntityScore[8] == 2){
					recordsEntitySpriteAnimator.SetLayerWeight(0, 0);
					recordsEntitySpriteAnimator.SetLayerWeight(1, 0);
					recordsEntitySpriteAnimator.SetLayerWeight(2, 0);
					recordsEntitySpriteAnimator.SetLayerWeight(3, 0);
					recordsEntitySpriteAnimator.SetLayerWeight(4, 0);
					recordsEntitySpriteAnimator.SetLayerWeight(5, 1);
					recordsEntitySpriteAnimator.SetLayerWeight(6, 0);
					recordsEntitySpriteAnimator.SetLayerWeight(7, 0);
					recordsEntitySpriteAnimator.SetLayerWeight(8, 0);
					recordsEntitySpriteAnimator.SetLayerWeight(9, 0);
					recordsEntitySpriteAnimator.SetLayerWeight(10, 0);
					recordsEntitySpriteAnimator.SetLayerWeight(11, 0);
				}
				// Entry 8 = 3 here gives 4 + 2, which is layer 6.
				if(ScoreCount.colonyWarfareEntityScore[8] == 3){
					recordsEntitySpriteAnimator.SetLayerWeight(0, 0);
					recordsEntitySpriteAnimator.SetLayerWeight(1, 0);
					recordsEntitySpriteAnimator.SetLayerWeight(2, 0);
					recordsEntitySpriteAnimator.SetLayerWeight(3, 0);
					recordsEntitySpriteAnimator.SetLayerWeight(4, 0);
					recordsEntitySpriteAnimator.SetLayerWeight(5, 0);
					recordsEntitySpriteAnimator.SetLayerWeight(6, 1);
					recordsEntitySpriteAnimator.SetLayerWeight(7, 0);
					recordsEntitySpriteAnimator.SetLayerWeight(8, 0);
					recordsEntitySpriteAnimator.SetLayerWeight(9, 0);
					recordsEntitySpriteAnimator.SetLayerWeight(10, 0);
					recordsEntitySpriteAnimator.SetLayerWeight(11, 0);
				}
				if(ScoreCount.colonyWarfareEntityScore[8] == 4){
					recordsEntitySpriteAnimator.SetLayerWeight(0, 0);
					recordsEntitySpriteAnimator.SetLayerWeight(1, 0);
					recordsEntitySpriteAnimator.SetLayerWeight(2, 0);
					recordsEntitySpriteAnimator.SetLayerWeight(3, 0);
					recordsEntitySpriteAnimator.SetLayerWeight(4, 0);
					recordsEntitySpriteAnimator.SetLayerWeight(5, 0);
					recordsEntitySpriteAnimator.SetLayerWeight(6, 0);
					recordsEntitySpriteAnimator.SetLayerWeight(7, 1);
					recordsEntitySpriteAnimator.SetLayerWeight(8, 0);
					recordsEntitySpriteAnimator.SetLayerWeight(9, 0);
					recordsEntitySpriteAnimator.SetLayerWeight(10, 0);
					recordsEntitySpriteAnimator.SetLayerWeight(11, 0);
				}
			}
			// Entry 6 = 2 selects among layers 8 to 11; for example, entry 8 = 1 gives layer 8.
			if(ScoreCount.colonyWarfareEntityScore[6] == 2){
				if(ScoreCount.colonyWarfareEntityScore[8] == 1){
					recordsEntitySpriteAnimator.SetLayerWeight(0, 0);
					recordsEntitySpriteAnimator.SetLayerWeight(1, 0);
					recordsEntitySpriteAnimator.SetLayerWeight(2, 0);
					recordsEntitySpriteAnimator.SetLayerWeight(3, 0);
					recordsEntitySpriteAnimator.SetLayerWeight(4, 0);
					recordsEntitySpriteAnimator.SetLayerWeight(5, 0);
					recordsEntitySpriteAnimator.SetLayerWeight(6, 0);
					recordsEntitySpriteAnimator.SetLayerWeight(7, 0);
					recordsEntitySpriteAnimator.SetLayerWeight(8, 1);
					recordsEntitySpriteAnimator.SetLayerWeight(9, 0);
					recordsEntitySpriteAnimator.SetLayerWeight(10, 0);
					recordsEntitySpriteAnimator.SetLayerWeight(11, 0);
				}
				if(ScoreCount.colonyWarfareEntityScore[8] == 2){
					recordsEntitySpriteAnimator.SetLayerWeight(0, 0);
					recordsEntitySpriteAnimator.SetLayerWeight(1, 0);
					recordsEntitySpriteAnimator.SetLayerWeight(2, 0);
					recordsEntitySpriteAnimator.SetLayerWeight(3, 0);
					recordsEntitySpriteAnimator.SetLayerWeight(4, 0);
					recordsEntitySpriteAnimator.SetLayerWeight(5, 0);
					recordsEntitySpriteAnimator.SetLayerWeight(6, 0);
					recordsEntitySpriteAnimator.SetLayerWeight(7, 0);
					recordsEntitySpriteAnimator.SetLayerWeight(8, 0);
					recordsEntitySpriteAnimator.SetLayerWeight(9, 1);
					recordsEntitySpriteAnimator.SetLayerWeight(10, 0);
					recordsEntitySpriteAnimator.SetLayerWeight(11, 0);
				}
				if(ScoreCount.colonyWarfareEntityScore[8] == 3){
					recordsEntitySpriteAnimator.SetLayerWeight(0, 0);
					recordsEntitySpriteAnimator.SetLayerWeight(1, 0);
					recordsEntitySpriteAnimator.SetLayerWeight(2, 0);
					recordsEntitySpriteAnimator.SetLayerWeight(3, 0);
					recordsEntitySpriteAnimator.SetLayerWeight(4, 0);
					recordsEntitySpriteAnimator.SetLayerWeight(5, 0);
					recordsEntitySpriteAnimator.SetLayerWeight(6, 0);
					recordsEntitySpriteAnimator.SetLayerWeight(7, 0);
					recordsEntitySpriteAnimator.SetLayerWeight(8, 0);
					recordsEntitySpriteAnimator.SetLayerWeight(9, 0);
					recordsEntitySpriteAnimator.SetLayerWeight(10, 1);
					recordsEntitySpriteAnimator.SetLayerWeight(11, 0);
				}
				// Entry 8 = 4 with entry 6 = 2 gives 4 × 2 + 3, which is layer 11, the last layer.
				if(ScoreCount.colonyWarfareEntityScore[8] == 4){
					recordsEntitySpriteAnimator.SetLayerWeight(0, 0);
					recordsEntitySpriteAnimator.SetLayerWeight(1, 0);
					recordsEntitySpriteAnimator.SetLayerWeight(2, 0);
					recordsEntitySpriteAnimator.SetLayerWeight(3, 0);
					recordsEntitySpriteAnimator.SetLayerWeight(4, 0);
					recordsEntitySpriteAnimator.SetLayerWeight(5, 0);
					recordsEntitySpriteAnimator.SetLayerWeight(6, 0);
					recordsEntitySpriteAnimator.SetLayerWeight(7, 0);
					recordsEntitySpriteAnimator.SetLayerWeight(8, 0);
					recordsEntitySpriteAnimator.SetLayerWeight(9, 0);
					recordsEntitySpriteAnimator.SetLayerWeight(10, 0);
					recordsEntitySpriteAnimator.SetLayerWeight(11, 1);
				}
			}
		}
		// Debug source, layer pass. It runs only when the selector is neither 20312 nor 20412 and
		// ScoreCount.extraDebugUnlocked is true. If that flag is false for other selector values,
		// both debug passes skip and the animator is left as it was. The mapping from entries 6
		// and 8 of debugEntityScore to a layer is the same as for the other two sources.
		if (ScoreCount.mainMenuDisplayScores != 20312 && ScoreCount.mainMenuDisplayScores != 20412 && ScoreCount.extraDebugUnlocked) {
			// Entry 6 = 0: entry 8 = 1 to 4 picks layers 0 to 3.
			if (ScoreCount.debugEntityScore [6] == 0) {

				if (ScoreCount.debugEntityScore [8] == 1) {
					recordsEntitySpriteAnimator.SetLayerWeight (0, 1);
					recordsEntitySpriteAnimator.SetLayerWeight (1, 0);
					recordsEntitySpriteAnimator.SetLayerWeight (2, 0);
					recordsEntitySpriteAnimator.SetLayerWeight (3, 0);
					recordsEntitySpriteAnimator.SetLayerWeight (4, 0);
					recordsEntitySpriteAnimator.SetLayerWeight (5, 0);
					recordsEntitySpriteAnimator.SetLayerWeight (6, 0);
					recordsEntitySpriteAnimator.SetLayerWeight (7, 0);
					recordsEntitySpriteAnimator.SetLayerWeight (8, 0);
					recordsEntitySpriteAnimator.SetLayerWeight (9, 0);
					recordsEntitySpriteAnimator.SetLayerWeight (10, 0);
					recordsEntitySpriteAnimator.SetLayerWeight (11, 0);
				}
				if (ScoreCount.debugEntityScore [8] == 2) {
					recordsEntitySpriteAnimator.SetLayerWeight (0, 0);
					recordsEntitySpriteAnimator.SetLayerWeight (1, 1);
					recordsEntitySpriteAnimator.SetLayerWeight (2, 0);
					recordsEntitySpriteAnimator.SetLayerWeight (3, 0);
					recordsEntitySpriteAnimator.SetLayerWeight (4, 0);
					recordsEntitySpriteAnimator.SetLayerWeight (5, 0);
					recordsEntitySpriteAnimator.SetLayerWeight (6, 0);
					recordsEntitySpriteAnimator.SetLayerWeight (7, 0);
					recordsEntitySpriteAnimator.SetLayerWeight (8, 0);
					recordsEntitySpriteAnimator.SetLayerWeight (9, 0);
					recordsEntitySpriteAnimator.SetLayerWeight (10, 0);
					recordsEntitySpriteAnimator.SetLayerWeight (11, 0);
				}
				// Entry 8 = 3 in the first group puts weight 1 on layer 2.
				if (ScoreCount.debugEntityScore [8] == 3) {
					recordsEntitySpriteAnimator.SetLayerWeight (0, 0);
					recordsEntitySpriteAnimator.SetLayerWeight (1, 0);
					recordsEntitySpriteAnimator.SetLayerWeight (2, 1);
					recordsEntitySpriteAnimator.SetLayerWeight (3, 0);
					recordsEntitySpriteAnimator.SetLayerWeight (4, 0);
					recordsEntitySpriteAnimator.SetLayerWeight (5, 0);
					recordsEntitySpriteAnimator.SetLayerWeight (6, 0);
					recordsEntitySpriteAnimator.SetLayerWeight (7, 0);
					recordsEntitySpriteAnimator.SetLayerWeight (8, 0);
					recordsEntitySpriteAnimator.SetLayerWeight (9, 0);
					recordsEntitySpriteAnimator.SetLayerWeight (10, 0);
					recordsEntitySpriteAnimator.SetLayerWeight (11, 0);
				}
				if (ScoreCount.debugEntityScore [8] == 4) {
					recordsEntitySpriteAnimator.SetLayerWeight (0, 0);
					recordsEntitySpriteAnimator.SetLayerWeight (1, 0);
					recordsEntitySpriteAnimator.SetLayerWeight (2, 0);
					recordsEntitySpriteAnimator.SetLayerWeight (3, 1);
					recordsEntitySpriteAnimator.SetLayerWeight (4, 0);
					recordsEntitySpriteAnimator.SetLayerWeight (5, 0);
					recordsEntitySpriteAnimator.SetLayerWeight (6, 0);
					recordsEntitySpriteAnimator.SetLayerWeight (7, 0);
					recordsEntitySpriteAnimator.SetLayerWeight (8, 0);
					recordsEntitySpriteAnimator.SetLayerWeight (9, 0);
					recordsEntitySpriteAnimator.SetLayerWeight (10, 0);
					recordsEntitySpriteAnimator.SetLayerWeight (11, 0);
				}
			}
			// Entry 6 = 1: layers 4 to 7; for example, entry 8 = 4 puts weight 1 on layer 7.
			if (ScoreCount.debugEntityScore [6] == 1) {
				if (ScoreCount.debugEntityScore [8] == 1) {
					recordsEntitySpriteAnimator.SetLayerWeight (0, 0);
					recordsEntitySpriteAnimator.SetLayerWeight (1, 0);
					recordsEntitySpriteAnimator.SetLayerWeight (2, 0);
					recordsEntitySpriteAnimator.SetLayerWeight (3, 0);
					recordsEntitySpriteAnimator.SetLayerWeight (4, 1);
					recordsEntitySpriteAnimator.SetLayerWeight (5, 0);
					recordsEntitySpriteAnimator.SetLayerWeight (6, 0);
					recordsEntitySpriteAnimator.SetLayerWeight (7, 0);
					recordsEntitySpriteAnimator.SetLayerWeight (8, 0);
					recordsEntitySpriteAnimator.SetLayerWeight (9, 0);
					recordsEntitySpriteAnimator.SetLayerWeight (10, 0);
					recordsEntitySpriteAnimator.SetLayerWeight (11, 0);
				}
				if (ScoreCount.debugEntityScore [8] == 2) {
					recordsEntitySpriteAnimator.SetLayerWeight (0, 0);
					recordsEntitySpriteAnimator.SetLayerWeight (1, 0);
					recordsEntitySpriteAnimator.SetLayerWeight (2, 0);
					recordsEntitySpriteAnimator.SetLayerWeight (3, 0);
					recordsEntitySpriteAnimator.SetLayerWeight (4, 0);
					recordsEntitySpriteAnimator.SetLayerWeight (5, 1);
					recordsEntitySpriteAnimator.SetLayerWeight (6, 0);
					recordsEntitySpriteAnimator.SetLayerWeight (7, 0);
					recordsEntitySpriteAnimator.SetLayerWeight (8, 0);
					recordsEntitySpriteAnimator.SetLayerWeight (9, 0);
					recordsEntitySpriteAnimator.SetLayerWeight (10, 0);
					recordsEntitySpriteAnimator.SetLayerWeight (11, 0);
				}
				// Entry 8 = 3 in the second group gives 4 + 2, which is layer 6.
				if (ScoreCount.debugEntityScore [8] == 3) {
					recordsEntitySpriteAnimator.SetLayerWeight (0, 0);
					recordsEntitySpriteAnimator.SetLayerWeight (1, 0);
					recordsEntitySpriteAnimator.SetLayerWeight (2, 0);
					recordsEntitySpriteAnimator.SetLayerWeight (3, 0);
					recordsEntitySpriteAnimator.SetLayerWeight (4, 0);
					recordsEntitySpriteAnimator.SetLayerWeight (5, 0);
					recordsEntitySpriteAnimator.SetLayerWeight (6, 1);
					recordsEntitySpriteAnimator.SetLayerWeight (7, 0);
					recordsEntitySpriteAnimator.SetLayerWeight (8, 0);
					recordsEntitySpriteAnimator.SetLayerWeight (9, 0);
					recordsEntitySpriteAnimator.SetLayerWeight (10, 0);
					recordsEntitySpriteAnimator.SetLayerWeight (11, 0);
				}
				if (ScoreCount.debugEntityScore [8] == 4) {
					recordsEntitySpriteAnimator.SetLayerWeight (0, 0);
					recordsEntitySpriteAnimator.SetLayerWeight (1, 0);
					recordsEntitySpriteAnimator.SetLayerWeight (2, 0);
					recordsEntitySpriteAnimator.SetLayerWeight (3, 0);
					recordsEntitySpriteAnimator.SetLayerWeight (4, 0);
					recordsEntitySpriteAnimator.SetLayerWeight (5, 0);
					recordsEntitySpriteAnimator.SetLayerWeight (6, 0);
					recordsEntitySpriteAnimator.SetLayerWeight (7, 1);
					recordsEntitySpriteAnimator.SetLayerWeight (8, 0);
					recordsEntitySpriteAnimator.SetLayerWeight (9, 0);
					recordsEntitySpriteAnimator.SetLayerWeight (10, 0);
					recordsEntitySpriteAnimator.SetLayerWeight (11, 0);
				}
			}
			// Entry 6 = 2: layers 8 to 11; for example, entry 8 = 3 puts weight 1 on layer 10.
			if (ScoreCount.debugEntityScore [6] == 2) {
				if (ScoreCount.debugEntityScore [8] == 1) {
					recordsEntitySpriteAnimator.SetLayerWeight (0, 0);
					recordsEntitySpriteAnimator.SetLayerWeight (1, 0);
					recordsEntitySpriteAnimator.SetLayerWeight (2, 0);
					recordsEntitySpriteAnimator.SetLayerWeight (3, 0);
					recordsEntitySpriteAnimator.SetLayerWeight (4, 0);
					recordsEntitySpriteAnimator.SetLayerWeight (5, 0);
					recordsEntitySpriteAnimator.SetLayerWeight (6, 0);
					recordsEntitySpriteAnimator.SetLayerWeight (7, 0);
					recordsEntitySpriteAnimator.SetLayerWeight (8, 1);
					recordsEntitySpriteAnimator.SetLayerWeight (9, 0);
					recordsEntitySpriteAnimator.SetLayerWeight (10, 0);
					recordsEntitySpriteAnimator.SetLayerWeight (11, 0);
				}
				if (ScoreCount.debugEntityScore [8] == 2) {
					recordsEntitySpriteAnimator.SetLayerWeight (0, 0);
					recordsEntitySpriteAnimator.SetLayerWeight (1, 0);
					recordsEntitySpriteAnimator.SetLayerWeight (2, 0);
					recordsEntitySpriteAnimator.SetLayerWeight (3, 0);
					recordsEntitySpriteAnimator.SetLayerWeight (4, 0);
					recordsEntitySpriteAnimator.SetLayerWeight (5, 0);
					recordsEntitySpriteAnimator.SetLayerWeight (6, 0);
					recordsEntitySpriteAnimator.SetLayerWeight (7, 0);
					recordsEntitySpriteAnimator.SetLayerWeight (8, 0);
					recordsEntitySpriteAnimator.SetLayerWeight (9, 1);
					recordsEntitySpriteAnimator.SetLayerWeight (10, 0);
					recordsEntitySpriteAnimator.SetLayerWeight (11, 0);
				}
				if (ScoreCount.debugEntityScore [8] == 3) {
					recordsEntitySpriteAnimator.SetLayerWeight (0, 0);
					recordsEntitySpriteAnimator.SetLayerWeight (1, 0);
					recordsEntitySpriteAnimator.SetLayerWeight (2, 0);
					recordsEntitySpriteAnimator.SetLayerWeight (3, 0);
					recordsEntitySpriteAnimator.SetLayerWeight (4, 0);
					recordsEntitySpriteAnimator.SetLayerWeight (5, 0);
					recordsEntitySpriteAnimator.SetLayerWeight (6, 0);
					recordsEntitySpriteAnimator.SetLayerWeight (7, 0);
					recordsEntitySpriteAnimator.SetLayerWeight (8, 0);
					recordsEntitySpriteAnimator.SetLayerWeight (9, 0);
					recordsEntitySpriteAnimator.SetLayerWeight (10, 1);
					recordsEntitySpriteAnimator.SetLayerWeight (11, 0);
				}
				// Entry 8 = 4 in the last group gives layer 11.
				if (ScoreCount.debugEntityScore [8] == 4) {
					recordsEntitySpriteAnimator.SetLayerWeight (0, 0);
					recordsEntitySpriteAnimator.SetLayerWeight (1, 0);
					recordsEntitySpriteAnimator.SetLayerWeight (2, 0);
					recordsEntitySpriteAnimator.SetLayerWeight (3, 0);
					recordsEntitySpriteAnimator.SetLayerWeight (4, 0);
					recordsEntitySpriteAnimator.SetLayerWeight (5, 0);
					recordsEntitySpriteAnimator.SetLayerWeight (6, 0);
					recordsEntitySpriteAnimator.SetLayerWeight (7, 0);
					recordsEntitySpriteAnimator.SetLayerWeight (8, 0);
					recordsEntitySpriteAnimator.SetLayerWeight (9, 0);
					recordsEntitySpriteAnimator.SetLayerWeight (10, 0);
					recordsEntitySpriteAnimator.SetLayerWeight (11, 1);
				}
			}
		}

		// Campaign source, class pass. Entry 7 of colonyCampaignEntityScore is compared with
		// currentRecordsEntitySpriteState. On a change, the parameter is reset to -1 and the flags
		// are cleared, and then the block matching the new value writes it. Trace from the start,
		// with entry 7 = 4, tracked value -1 and none flag true: the top writes -1; the change
		// check skips the reset, because nothing is written yet, but writes -1 again; then the
		// block for 4 writes 4 and records it. On the next frame, with entry 7 still 4, no call is
		// made.
		if (ScoreCount.mainMenuDisplayScores == 20312){	

			// Keeps the parameter at -1 on each frame in which no class is considered written,
			// including frames where entry 7 is outside 0 to 14. When a later block in the same
			// frame writes a class, that later value is the one left in the parameter.
			if(isRecordsEntityStateNone){
				recordsEntitySpriteAnimator.SetInteger("entityClass",(-1));
			}

			// Change check against the value last written by a class block. An entry 7 of -1 at
			// the start equals the initial tracked -1, so only the -1 writes happen. A change
			// while a class is written, for example from 4 to 12, leads into the reset below. A
			// change while the none flag is already set leads only to the -1 write further down.
			if(ScoreCount.colonyCampaignEntityScore[7] != currentRecordsEntitySpriteState){
				// Reset branch, taken when entry 7 has moved away from a class that was written.
				// It writes -1 and clears the flags but leaves currentRecordsEntitySpriteState as
				// it was, so the value blocks that follow can write the new class in the same
				// frame. Continuing the example from 4 to 12: -1 is written here, then the block
				// for 12 writes 12 and records it.
				if(!isRecordsEntityStateNone){
					recordsEntitySpriteAnimator.SetInteger("entityClass",(-1));
					isRecordsEntityStateNone = true;
					isRecordsEntityState00 = false;
					isRecordsEntityState01 = false;
					isRecordsEntityState02 = false;
					isRecordsEntityState03 = false;
					isRecordsEntityState04 = false;
					isRecordsEntityState05 = false;
					isRecordsEntityState06 = false;
					isRecordsEntityState07 = false;
					isRecordsEntityState08 = false;
					isRecordsEntityState09 = false;
					isRecordsEntityState10 = false;
					isRecordsEntityState11 = false;
					isRecordsEntityState12 = false;
					isRecordsEntityState13 = false;
					isRecordsEntityState14 = false;

					// Runs right after the none flag is set true above, so on a reset the
					// parameter receives -1 more than once before any new class is written.
					if(isRecordsEntityStateNone){
						recordsEntitySpriteAnimator.SetInteger("entityClass",(-1));
					}
				}
				// Also reached when entry 7 differs from the tracked value while the none flag was
				// already true, such as on the first frame or while entry 7 stays outside 0 to 14.
				// The parameter is then held at -1 until a value block below matches.
				if(isRecordsEntityStateNone){
					recordsEntitySpriteAnimator.SetInteger("entityClass",(-1));
				}
			}
			// Value blocks for 0 to 14 follow, one per value. Each tests the same entry 7 against
			// a different number, so at most one runs per frame. A block writes only when the none
			// flag is true, and a true none flag always comes with every numbered flag false. A
			// value outside 0 to 14 matches no block, so the parameter stays at -1.
			if(ScoreCount.colonyCampaignEntityScore[7] == 0){
				// Entry 7 = 0 is written only after the none flag has been set, either from the
				// start or by the reset above. Once it is written, the none flag is false and this
				// test fails on later frames, so the parameter is not rewritten while entry 7
				// stays 0.
				if(isRecordsEntityStateNone == true && isRecordsEntityState00 == false){
					recordsEntitySpriteAnimator.SetInteger("entityClass",0);
					isRecordsEntityStateNone = false;
					isRecordsEntityState00 = true;
					isRecordsEntityState01 = false;
					isRecordsEntityState02 = false;
					isRecordsEntityState03 = false;
					isRecordsEntityState04 = false;
					isRecordsEntityState05 = false;
					isRecordsEntityState06 = false;
					isRecordsEntityState07 = false;
					isRecordsEntityState08 = false;
					isRecordsEntityState09 = false;
					isRecordsEntityState10 = false;
					isRecordsEntityState11 = false;
					isRecordsEntityState12 = false;
					isRecordsEntityState13 = false;
					isRecordsEntityState14 = false;
					// The change check compares against this recorded value on the next frame.
					// Only the value blocks and ResetSprite's restore assign it, so once any class
					// has been written it names a class from 0 to 14.
					currentRecordsEntitySpriteState = ScoreCount.colonyCampaignEntityScore[7];
				}
			}
			// Entry 7 = 1: the same steps as the block for 0, with flag 01 as the one set true.
			if(ScoreCount.colonyCampaignEntityScore[7] == 1){
				if(isRecordsEntityStateNone == true && isRecordsEntityState01 == false){
					recordsEntitySpriteAnimator.SetInteger("entityClass",1);
					isRecordsEntityStateNone = false;
					isRecordsEntityState00 = false;
					isRecordsEntityState01 = true;
					isRecordsEntityState02 = false;
					isRecordsEntityState03 = false;
					isRecordsEntityState04 = false;
					isRecordsEntityState05 = false;
					isRecordsEntityState06 = false;
					isRecordsEntityState07 = false;
					isRecordsEntityState08 = false;
					isRecordsEntityState09 = false;
					isRecordsEntityState10 = false;
					isRecordsEntityState11 = false;
					isRecordsEntityState12 = false;
					isRecordsEntityState13 = false;
					isRecordsEntityState14 = false;
					currentRecordsEntitySpriteState = ScoreCount.colonyCampaignEntityScore[7];
				}
			}
			if(ScoreCount.colonyCampaignEntityScore[7] == 2){
				if(isRecordsEntityStateNone == true && isRecordsEntityState02 == false){
					recordsEntitySpriteAnimator.SetInteger("entityClass",2);
					isRecordsEntityStateNone = false;
					isRecordsEntityState00 = false;
					isRecordsEntityState01 = false;
					isRecordsEntityState02 = true;
					isRecordsEntityState03 = false;
					isRecordsEntityState04 = false;
					isRecordsEntityState05 = false;
					isRecordsEntityState06 = false;
					isRecordsEntityState07 = false;
					isRecordsEntityState08 = false;
					isRecordsEntityState09 = false;
					isRecordsEntityState10 = false;
					isRecordsEntityState11 = false;
					isRecordsEntityState12 = false;
					isRecordsEntityState13 = false;
					isRecordsEntityState14 = false;
					currentRecordsEntitySpriteState = ScoreCount.colonyCampaignEntityScore[7];
				}
			}
			if(ScoreCount.colonyCampaignEntityScore[7] == 3){
				if(isRecordsEntityStateNone == true && isRecordsEntityState03 == false){
					recordsEntitySpriteAnimator.SetInteger("entityClass",3);
					isRecordsEntityStateNone = false;
					isRecordsEntityState00 = false;
					isRecordsEntityState01 = false;
					isRecordsEntityState02 = false;
					isRecordsEntityState03 = true;
					isRecordsEntityState04 = false;
					isRecordsEntityState05 = false;
					isRecordsEntityState06 = false;
					isRecordsEntityState07 = false;
					isRecordsEntityState08 = false;
					isRecordsEntityState09 = false;
					isRecordsEntityState10 = false;
					isRecordsEntityState11 = false;
					isRecordsEntityState12 = false;
					isRecordsEntityState13 = false;
					isRecordsEntityState14 = false;
					currentRecordsEntitySpriteState = ScoreCount.colonyCampaignEntityScore[7];
				}
			}
			// Entry 7 = 4, the value in the traced start-up example: writes 4, sets flag 04 and
			// records 4.
			if(ScoreCount.colonyCampaignEntityScore[7] == 4){
				if(isRecordsEntityStateNone == true && isRecordsEntityState04 == false){
					recordsEntitySpriteAnimator.SetInteger("entityClass",4);
					isRecordsEntityStateNone = false;
					isRecordsEntityState00 = false;
					isRecordsEntityState01 = false;
					isRecordsEntityState02 = false;
					isRecordsEntityState03 = false;
					isRecordsEntityState04 = true;
					isRecordsEntityState05 = false;
					isRecordsEntityState06 = false;
					isRecordsEntityState07 = false;
					isRecordsEntityState08 = false;
					isRecordsEntityState09 = false;
					isRecordsEntityState10 = false;
					isRecordsEntityState11 = false;
					isRecordsEntityState12 = false;
					isRecordsEntityState13 = false;
					isRecordsEntityState14 = false;
					currentRecordsEntitySpriteState = ScoreCount.colonyCampaignEntityScore[7];
				}
			}
			// Entry 7 = 5. Each block assigns all sixteen flags, so exactly one numbered flag is
			// true after it runs, whatever the state before.
			if(ScoreCount.colonyCampaignEntityScore[7] == 5){
				if(isRecordsEntityStateNone == true && isRecordsEntityState05 == false){
					recordsEntitySpriteAnimator.SetInteger("entityClass",5);
					isRecordsEntityStateNone = false;
					isRecordsEntityState00 = false;
					isRecordsEntityState01 = false;
					isRecordsEntityState02 = false;
					isRecordsEntityState03 = false;
					isRecordsEntityState04 = false;
					isRecordsEntityState05 = true;
					isRecordsEntityState06 = false;
					isRecordsEntityState07 = false;
					isRecordsEntityState08 = false;
					isRecordsEntityState09 = false;
					isRecordsEntityState10 = false;
					isRecordsEntityState11 = false;
					isRecordsEntityState12 = false;
					isRecordsEntityState13 = false;
					isRecordsEntityState14 = false;
					currentRecordsEntitySpriteState = ScoreCount.colonyCampaignEntityScore[7];
				}
			}
			if(ScoreCount.colonyCampaignEntityScore[7] == 6){
				if(isRecordsEntityStateNone == true && isRecordsEntityState06 == false){
					recordsEntitySpriteAnimator.SetInteger("entityClass",6);
					isRecordsEntityStateNone = false;
					isRecordsEntityState00 = false;
					isRecordsEntityState01 = false;
					isRecordsEntityState02 = false;
					isRecordsEntityState03 = false;
					isRecordsEntityState04 = false;
					isRecordsEntityState05 = false;
					isRecordsEntityState06 = true;
					isRecordsEntityState07 = false;
					isRecordsEntityState08 = false;
					isRecordsEntityState09 = false;
					isRecordsEntityState10 = false;
					isRecordsEntityState11 = false;
					isRecordsEntityState12 = false;
					isRecordsEntityState13 = false;
					isRecordsEntityState14 = false;
					currentRecordsEntitySpriteState = ScoreCount.colonyCampaignEntityScore[7];
				}
			}
			if(ScoreCount.colonyCampaignEntityScore[7] == 7){
				if(isRecordsEntityStateNone == true && isRecordsEntityState07 == false){
					recordsEntitySpriteAnimator.SetInteger("entityClass",7);
					isRecordsEntityStateNone = false;
					isRecordsEntityState00 = false;
					isRecordsEntityState01 = false;
					isRecordsEntityState02 = false;
					isRecordsEntityState03 = false;
					isRecordsEntityState04 = false;
					isRecordsEntityState05 = false;
					isRecordsEntityState06 = false;
					isRecordsEntityState07 = true;
					isRecordsEntityState08 = false;
					isRecordsEntityState09 = false;
					isRecordsEntityState10 = false;
					isRecordsEntityState11 = false;
					isRecordsEntityState12 = false;
					isRecordsEntityState13 = false;
					isRecordsEntityState14 = false;
					currentRecordsEntitySpriteState = ScoreCount.colonyCampaignEntityScore[7];
				}
			}
			if(ScoreCount.colonyCampaignEntityScore[7] == 8){
				if(isRecordsEntityStateNone == true && isRecordsEntityState08 == false){
					recordsEntitySpriteAnimator.SetInteger("entityClass",8);
					isRecordsEntityStateNone = false;
					isRecordsEntityState00 = false;
					isRecordsEntityState01 = false;
					isRecordsEntityState02 = false;
					isRecordsEntityState03 = false;
					isRecordsEntityState04 = false;
					isRecordsEntityState05 = false;
					isRecordsEntityState06 = false;
					isRecordsEntityState07 = false;
					isRecordsEntityState08 = true;
					isRecordsEntityState09 = false;
					isRecordsEntityState10 = false;
					isRecordsEntityState11 = false;
					isRecordsEntityState12 = false;
					isRecordsEntityState13 = false;
					isRecordsEntityState14 = false;
					currentRecordsEntitySpriteState = ScoreCount.colonyCampaignEntityScore[7];
				}
			}
			if(ScoreCount.colonyCampaignEntityScore[7] == 9){
				if(isRecordsEntityStateNone == true && isRecordsEntityState09 == false){
					recordsEntitySpriteAnimator.SetInteger("entityClass",9);
					isRecordsEntityStateNone = false;
					isRecordsEntityState00 = false;
					isRecordsEntityState01 = false;
					isRecordsEntityState02 = false;
					isRecordsEntityState03 = false;
					isRecordsEntityState04 = false;
					isRecordsEntityState05 = false;
					isRecordsEntityState06 = false;
					isRecordsEntityState07 = false;
					isRecordsEntityState08 = false;
					isRecordsEntityState09 = true;
					isRecordsEntityState10 = false;
					isRecordsEntityState11 = false;
					isRecordsEntityState12 = false;
					isRecordsEntityState13 = false;
					isRecordsEntityState14 = false;
					currentRecordsEntitySpriteState = ScoreCount.colonyCampaignEntityScore[7];
				}
			}
			// From 10 upward, the test and the written value use the named constants.
			// recordsEntitySpriteHyper is 10, so entry 7 = 10 writes 10. The stored tracked value
			// is entry 7 itself, which equals the constant here.
			if(ScoreCount.colonyCampaignEntityScore[7] == recordsEntitySpriteHyper){
				if(isRecordsEntityStateNone == true && isRecordsEntityState10 == false){
					recordsEntitySpriteAnimator.SetInteger("entityClass",recordsEntitySpriteHyper);
					isRecordsEntityStateNone = false;
					isRecordsEntityState00 = false;
					isRecordsEntityState01 = false;
					isRecordsEntityState02 = false;
					isRecordsEntityState03 = false;
					isRecordsEntityState04 = false;
					isRecordsEntityState05 = false;
					isRecordsEntityState06 = false;
					isRecordsEntityState07 = false;
					isRecordsEntityState08 = false;
					isRecordsEntityState09 = false;
					isRecordsEntityState10 = true;
					isRecordsEntityState11 = false;
					isRecordsEntityState12 = false;
					isRecordsEntityState13 = false;
					isRecordsEntityState14 = false;
					currentRecordsEntitySpriteState = ScoreCount.colonyCampaignEntityScore[7];
				}
			}
			if(ScoreCount.colonyCampaignEntityScore[7] == recordsEntitySpriteKamik){
				if(isRecordsEntityStateNone == true && isRecordsEntityState11 == false){
					recordsEntitySpriteAnimator.SetInteger("entityClass",recordsEntitySpriteKamik);
					isRecordsEntityStateNone = false;
					isRecordsEntityState00 = false;
					isRecordsEntityState01 = false;
					isRecordsEntityState02 = false;
					isRecordsEntityState03 = false;
					isRecordsEntityState04 = false;
					isRecordsEntityState05 = false;
					isRecordsEntityState06 = false;
					isRecordsEntityState07 = false;
					isRecordsEntityState08 = false;
					isRecordsEntityState09 = false;
					isRecordsEntityState10 = false;
					isRecordsEntityState11 = true;
					isRecordsEntityState12 = false;
					isRecordsEntityState13 = false;
					isRecordsEntityState14 = false;
					currentRecordsEntitySpriteState = ScoreCount.colonyCampaignEntityScore[7];
				}
			}
			// Entry 7 = 12, recordsEntitySpriteYelRed: in the reset example from 4 to 12, this
			// block writes 12 in the same frame as the reset.
			if(ScoreCount.colonyCampaignEntityScore[7] == recordsEntitySpriteYelRed){
				if(isRecordsEntityStateNone == true && isRecordsEntityState12 == false){
					recordsEntitySpriteAnimator.SetInteger("entityClass",recordsEntitySpriteYelRed);
					isRecordsEntityStateNone = false;
					isRecordsEntityState00 = false;
					isRecordsEntityState01 = false;
					isRecordsEntityState02 = false;
					isRecordsEntityState03 = false;
					isRecordsEntityState04 = false;
					isRecordsEntityState05 = false;
					isRecordsEntityState06 = false;
					isRecordsEntityState07 = false;
					isRecordsEntityState08 = false;
					isRecordsEntityState09 = false;
					isRecordsEntityState10 = false;
					isRecordsEntityState11 = false;
					isRecordsEntityState12 = true;
					isRecordsEntityState13 = false;
					isRecordsEntityState14 = false;
					currentRecordsEntitySpriteState = ScoreCount.colonyCampaignEntityScore[7];
				}
			}
			if(ScoreCount.colonyCampaignEntityScore[7] == recordsEntitySpriteFusion){
				if(isRecordsEntityStateNone == true && isRecordsEntityState13 == false){
					recordsEntitySpriteAnimator.SetInteger("entityClass",recordsEntitySpriteFusion);
					isRecordsEntityStateNone = false;
					isRecordsEntityState00 = false;
					isRecordsEntityState01 = false;
					isRecordsEntityState02 = false;
					isRecordsEntityState03 = false;
					isRecordsEntityState04 = false;
					isRecordsEntityState05 = false;
					isRecordsEntityState06 = false;
					isRecordsEntityState07 = false;
					isRecordsEntityState08 = false;
					isRecordsEntityState09 = false;
					isRecordsEntityState10 = false;
					isRecordsEntityState11 = false;
					isRecordsEntityState12 = false;
					isRecordsEntityState13 = true;
					isRecordsEntityState14 = false;
					currentRecordsEntitySpriteState = ScoreCount.colonyCampaignEntityScore[7];
				}
			}
			// Entry 7 = 14 is the last class value handled. An entry 7 of 15 or more, or below -1,
			// matches no block; after the reset, the parameter stays at -1 until entry 7 returns
			// to 0 to 14.
			if(ScoreCount.colonyCampaignEntityScore[7] == recordsEntitySpriteSilver){
				if(isRecordsEntityStateNone == true && isRecordsEntityState14 == false){
					recordsEntitySpriteAnimator.SetInteger("entityClass",recordsEntitySpriteSilver);
					isRecordsEntityStateNone = false;
					isRecordsEntityState00 = false;
					isRecordsEntityState01 = false;
					isRecordsEntityState02 = false;
					isRecordsEntityState03 = false;
					isRecordsEntityState04 = false;
					isRecordsEntityState05 = false;
					isRecordsEntityState06 = false;
					isRecordsEntityState07 = false;
					isRecordsEntityState08 = false;
					isRecordsEntityState09 = false;
					isRecordsEntityState10 = false;
					isRecordsEntityState11 = false;
					isRecordsEntityState12 = false;
					isRecordsEntityState13 = false;
					isRecordsEntityState14 = true;
					currentRecordsEntitySpriteState = ScoreCount.colonyCampaignEntityScore[7];
				}
			}
		}

		// Warfare source, class pass: the same steps as the campaign pass, applied to entry 7 of
		// colonyWarfareEntityScore. Because the flags and the tracked value are shared, consider
		// switching the selector from 20312 to 20412 with campaign entry 7 = 3. If warfare entry 7
		// is also 3, no write happens and the look from the campaign pass stays. If warfare entry
		// 7 is 5, the reset runs and 5 is written in that frame.
		if (ScoreCount.mainMenuDisplayScores == 20412){	

			// Holds -1 on frames where no class is written, as in the campaign pass.
			if(isRecordsEntityStateNone){
				recordsEntitySpriteAnimator.SetInteger("entityClass",(-1));
			}

			// Change check against the shared tracked value, which another source's pass may have
			// recorded.
			if(ScoreCount.colonyWarfareEntityScore[7] != currentRecordsEntitySpriteState){
				if(!isRecordsEntityStateNone){
					recordsEntitySpriteAnimator.SetInteger("entityClass",(-1));
					isRecordsEntityStateNone = true;
					isRecordsEntityState00 = false;
					isRecordsEntityState01 = false;
					isRecordsEntityState02 = false;
					isRecordsEntityState03 = false;
					isRecordsEntityState04 = false;
					isRecordsEntityState05 = false;
					isRecordsEntityState06 = false;
					isRecordsEntityState07 = false;
					isRecordsEntityState08 = false;
					isRecordsEntityState09 = false;
					isRecordsEntityState10 = false;
					isRecordsEntityState11 = false;
					isRecordsEntityState12 = false;
					isRecordsEntityState13 = false;
					isRecordsEntityState14 = false;

					// Logs the tracked value and the new entry 7 to the Unity console on each
					// reset for this source; the campaign pass has no such output. The logs run
					// after the flags are cleared but before any new class is written, so the
					// first number printed is the class being replaced.
					print("currentRecordsEntitySpriteState = " + currentRecordsEntitySpriteState);
					print("ScoreCount.colonyWarfareEntityScore[7] = " + ScoreCount.colonyWarfareEntityScore[7]);

					if(isRecordsEntityStateNone){
						recordsEntitySpriteAnimator.SetInteger("entityClass",(-1));
					}
				}
				// Also reached when the none flag was already set on entry, holding the parameter
				// at -1 until a value block matches.
				if(isRecordsEntityStateNone){
					recordsEntitySpriteAnimator.SetInteger("entityClass",(-1));
				}
			}
			// Entry 7 = 0 in the warfare array: writes 0 and records it as the tracked value, as
			// in the campaign pass.
			if(ScoreCount.colonyWarfareEntityScore[7] == 0){
				if(isRecordsEntityStateNone == true && isRecordsEntityState00 == false){
					recordsEntitySpriteAnimator.SetInteger("entityClass",0);
					isRecordsEntityStateNone = false;
					isRecordsEntityState00 = true;
					isRecordsEntityState01 = false;
					isRecordsEntityState02 = false;
					isRecordsEntityState03 = false;
					isRecordsEntityState04 = false;
					isRecordsEntityState05 = false;
					isRecordsEntityState06 = false;
					isRecordsEntityState07 = false;
					isRecordsEntityState08 = false;
					isRecordsEntityState09 = false;
					isRecordsEntityState10 = false;
					isRecordsEntityState11 = false;
					isRecordsEntityState12 = false;
					isRecordsEntityState13 = false;
					isRecordsEntityState14 = false;
					// Records the warfare value. A later switch to another source compares its own
					// entry 7 against this number.
					currentRecordsEntitySpriteState = ScoreCount.colonyWarfareEntityScore[7];
				}
			}
			if(ScoreCount.colonyWarfareEntityScore[7] == 1){
				if(isRecordsEntityStateNone == true && isRecordsEntityState01 == false){
					recordsEntitySpriteAnimator.SetInteger("entityClass",1);
					isRecordsEntityStateNone = false;
					isRecordsEntityState00 = false;
					isRecordsEntityState01 = true;
					isRecordsEntityState02 = false;
					isRecordsEntityState03 = false;
					isRecordsEntityState04 = false;
					isRecordsEntityState05 = false;
					isRecordsEntityState06 = false;
					isRecordsEntityState07 = false;
					isRecordsEntityState08 = false;
					isRecordsEntityState09 = false;
					isRecordsEntityState10 = false;
					isRecordsEntityState11 = false;
					isRecordsEntityState12 = false;
					isRecordsEntityState13 = false;
					isRecordsEntityState14 = false;
					currentRecordsEntitySpriteState = ScoreCount.colonyWarfareEntityScore[7];
				}
			}
			if(ScoreCount.colonyWarfareEntityScore[7] == 2){
				if(isRecordsEntityStateNone == true && isRecordsEntityState02 == false){
					recordsEntitySpriteAnimator.SetInteger("entityClass",2);
					isRecordsEntityStateNone = false;
					isRecordsEntityState00 = false;
					isRecordsEntityState01 = false;
					isRecordsEntityState02 = true;
					isRecordsEntityState03 = false;
					isRecordsEntityState04 = false;
					isRecordsEntityState05 = false;
					isRecordsEntityState06 = false;
					isRecordsEntityState07 = false;
					isRecordsEntityState08 = false;
					isRecordsEntityState09 = false;
					isRecordsEntityState10 = false;
					isRecordsEntityState11 = false;
					isRecordsEntityState12 = false;
					isRecordsEntityState13 = false;
					isRecordsEntityState14 = false;
					currentRecordsEntitySpriteState = ScoreCount.colonyWarfareEntityScore[7];
				}
			}
			if(ScoreCount.colonyWarfareEntityScore[7] == 3){
				if(isRecordsEntityStateNone == true && isRecordsEntityState03 == false){
					recordsEntitySpriteAnimator.SetInteger("entityClass",3);
					isRecordsEntityStateNone = false;
					isRecordsEntityState00 = false;
					isRecordsEntityState01 = false;
					isRecordsEntityState02 = false;
					isRecordsEntityState03 = true;
					isRecordsEntityState04 = false;
					isRecordsEntityState05 = false;
					isRecordsEntityState06 = false;
					isRecordsEntityState07 = false;
					isRecordsEntityState08 = false;
					isRecordsEntityState09 = false;
					isRecordsEntityState10 = false;
					isRecordsEntityState11 = false;
					isRecordsEntityState12 = false;
					isRecordsEntityState13 = false;
					isRecordsEntityState14 = false;
					currentRecordsEntitySpriteState = ScoreCount.colonyWarfareEntityScore[7];
				}
			}
			if(ScoreCount.colonyWarfareEntityScore[7] == 4){
				if(isRecordsEntityStateNone == true && isRecordsEntityState04 == false){
					recordsEntitySpriteAnimator.SetInteger("entityClass",4);
					isRecordsEntityStateNone = false;
					isRecordsEntityState00 = false;
					isRecordsEntityState01 = false;
					isRecordsEntityState02 = false;
					isRecordsEntityState03 = false;
					isRecordsEntityState04 = true;
					isRecordsEntityState05 = false;
					isRecordsEntityState06 = false;
					isRecordsEntityState07 = false;
					isRecordsEntityState08 = false;
					isRecordsEntityState09 = false;
					isRecordsEntityState10 = false;
					isRecordsEntityState11 = false;
					isRecordsEntityState12 = false;
					isRecordsEntityState13 = false;
					isRecordsEntityState14 = false;
					currentRecordsEntitySpriteState = ScoreCount.colonyWarfareEntityScore[7];
				}
			}
			// Entry 7 = 5 in the warfare array: the block reached in the example where the
			// selector switches with warfare entry 7 = 5.
			if(ScoreCount.colonyWarfareEntityScore[7] == 5){
				if(isRecordsEntityStateNone == true && isRecordsEntityState05 == false){
					recordsEntitySpriteAnimator.SetInteger("entityClass",5);
					isRecordsEntityStateNone = false;
					isRecordsEntityState00 = false;
					isRecordsEntityState01 = false;
					isRecordsEntityState02 = false;
					isRecordsEntityState03 = false;
					isRecordsEntityState04 = false;
					isRecordsEntityState05 = true;
					isRecordsEntityState06 = false;
					isRecordsEntityState07 = false;
					isRecordsEntityState08 = false;
					isRecordsEntityState09 = false;
					isRecordsEntityState10 = false;
					isRecordsEntityState11 = false;
					isRecordsEntityState12 = false;
					isRecordsEntityState13 = false;
					isRecordsEntityState14 = false;
					currentRecordsEntitySpriteState = ScoreCount.colonyWarfareEntityScore[7];
				}
			}
			if(ScoreCount.colonyWarfareEntityScore[7] == 6){
				if(isRecordsEntityStateNone == true && isRecordsEntityState06 == false){
					recordsEntitySpriteAnimator.SetInteger("entityClass",6);
					isRecordsEntityStateNone = false;
					isRecordsEntityState00 = false;
					isRecordsEntityState01 = false;
					isRecordsEntityState02 = false;
					isRecordsEntityState03 = false;
					isRecordsEntityState04 = false;
					isRecordsEntityState05 = false;
					isRecordsEntityState06 = true;
					isRecordsEntityState07 = false;
					isRecordsEntityState08 = false;
					isRecordsEntityState09 = false;
					isRecordsEntityState10 = false;
					isRecordsEntityState11 = false;
					isRecordsEntityState12 = false;
					isRecordsEntityState13 = false;
					isRecordsEntityState14 = false;
					currentRecordsEntitySpriteState = ScoreCount.colonyWarfareEntityScore[7];
				}
			}
			if(ScoreCount.colonyWarfareEntityScore[7] == 7){
				if(isRecordsEntityStateNone == true && isRecordsEntityState07 == false){
					recordsEntitySpriteAnimator.SetInteger("entityClass",7);
					isRecordsEntityStateNone = false;
					isRecordsEntityState00 = false;
					isRecordsEntityState01 = false;
					isRecordsEntityState02 = false;
					isRecordsEntityState03 = false;
					isRecordsEntityState04 = false;
					isRecordsEntityState05 = false;
					isRecordsEntityState06 = false;
					isRecordsEntityState07 = true;
					isRecordsEntityState08 = false;
					isRecordsEntityState09 = false;
					isRecordsEntityState10 = false;
					isRecordsEntityState11 = false;
					isRecordsEntityState12 = false;
					isRecordsEntityState13 = false;
					isRecordsEntityState14 = false;
					currentRecordsEntitySpriteState = ScoreCount.colonyWarfareEntityScore[7];
				}
			}
			if(ScoreCount.colonyWarfareEntityScore[7] == 8){
				if(isRecordsEntityStateNone == true && isRecordsEntityState08 == false){
					recordsEntitySpriteAnimator.SetInteger("entityClass",8);
					isRecordsEntityStateNone = false;
					isRecordsEntityState00 = false;
					isRecordsEntityState01 = false;
					isRecordsEntityState02 = false;
					isRecordsEntityState03 = false;
					isRecordsEntityState04 = false;
					isRecordsEntityState05 = false;
					isRecordsEntityState06 = false;
					isRecordsEntityState07 = false;
					isRecordsEntityState08 = true;
					isRecordsEntityState09 = false;
					isRecordsEntityState10 = false;
					isRecordsEntityState11 = false;
					isRecordsEntityState12 = false;
					isRecordsEntityState13 = false;
					isRecordsEntityState14 = false;
					currentRecordsEntitySpriteState = ScoreCount.colonyWarfareEntityScore[7];
				}
			}
			if(ScoreCount.colonyWarfareEntityScore[7] == 9){
				if(isRecordsEntityStateNone == true && isRecordsEntityState09 == false){
					recordsEntitySpriteAnimator.SetInteger("entityClass",9);
					isRecordsEntityStateNone = false;
					isRecordsEntityState00 = false;
					isRecordsEntityState01 = false;
					isRecordsEntityState02 = false;
					isRecordsEntityState03 = false;
					isRecordsEntityState04 = false;
					isRecordsEntityState05 = false;
					isRecordsEntityState06 = false;
					isRecordsEntityState07 = false;
					isRecordsEntityState08 = false;
					isRecordsEntityState09 = true;
					isRecordsEntityState10 = false;
					isRecordsEntityState11 = false;
					isRecordsEntityState12 = false;
					isRecordsEntityState13 = false;
					isRecordsEntityState14 = false;
					currentRecordsEntitySpriteState = ScoreCount.colonyWarfareEntityScore[7];
				}
			}
			// Entries 10 to 14 are tested against the named constants, as in the campaign pass.
			if(ScoreCount.colonyWarfareEntityScore[7] == recordsEntitySpriteHyper){
				if(isRecordsEntityStateNone == true && isRecordsEntityState10 == false){
					recordsEntitySpriteAnimator.SetInteger("entityClass",recordsEntitySpriteHyper);
					isRecordsEntityStateNone = false;
					isRecordsEntityState00 = false;
					isRecordsEntityState01 = false;
					isRecordsEntityState02 = false;
					isRecordsEntityState03 = false;
					isRecordsEntityState04 = false;
					isRecordsEntityState05 = false;
					isRecordsEntityState06 = false;
					isRecordsEntityState07 = false;
					isRecordsEntityState08 = false;
					isRecordsEntityState09 = false;
					isRecordsEntityState10 = true;
					isRecordsEntityState11 = false;
					isRecordsEntityState12 = false;
					isRecordsEntityState13 = false;
					isRecordsEntityState14 = false;
					currentRecordsEntitySpriteState = ScoreCount.colonyWarfareEntityScore[7];
				}
			}
			if(ScoreCount.colonyWarfareEntityScore[7] == recordsEntitySpriteKamik){
				if(isRecordsEntityStateNone == true && isRecordsEntityState11 == false){
					recordsEntitySpriteAnimator.SetInteger("entityClass",recordsEntitySpriteKamik);
					isRecordsEntityStateNone = false;
					isRecordsEntityState00 = false;
					isRecordsEntityState01 = false;
					isRecordsEntityState02 = false;
					isRecordsEntityState03 = false;
					isRecordsEntityState04 = false;
					isRecordsEntityState05 = false;
					isRecordsEntityState06 = false;
					isRecordsEntityState07 = false;
					isRecordsEntityState08 = false;
					isRecordsEntityState09 = false;
					isRecordsEntityState10 = false;
					isRecordsEntityState11 = true;
					isRecordsEntityState12 = false;
					isRecordsEntityState13 = false;
					isRecordsEntityState14 = false;
					currentRecordsEntitySpriteState = ScoreCount.colonyWarfareEntityScore[7];
				}
			}
			if(ScoreCount.colonyWarfareEntityScore[7] == recordsEntitySpriteYelRed){
				if(isRecordsEntityStateNone == true && isRecordsEntityState12 == false){
					recordsEntitySpriteAnimator.SetInteger("entityClass",recordsEntitySpriteYelRed);
					isRecordsEntityStateNone = false;
					isRecordsEntityState00 = false;
					isRecordsEntityState01 = false;
					isRecordsEntityState02 = false;
					isRecordsEntityState03 = false;
					isRecordsEntityState04 = false;
					isRecordsEntityState05 = false;
					isRecordsEntityState06 = false;
					isRecordsEntityState07 = false;
					isRecordsEntityState08 = false;
					isRecordsEntityState09 = false;
					isRecordsEntityState10 = false;
					isRecordsEntityState11 = false;
					isRecordsEntityState12 = true;
					isRecordsEntityState13 = false;
					isRecordsEntityState14 = false;
					currentRecordsEntitySpriteState = ScoreCount.colonyWarfareEntityScore[7];
				}
			}
			if(ScoreCount.colonyWarfareEntityScore[7] == recordsEntitySpriteFusion){
				if(isRecordsEntityStateNone == true && isRecordsEntityState13 == false){
					recordsEntitySpriteAnimator.SetInteger("entityClass",recordsEntitySpriteFusion);
					isRecordsEntityStateNone = false;
					isRecordsEntityState00 = false;
					isRecordsEntityState01 = false;
					isRecordsEntityState02 = false;
					isRecordsEntityState03 = false;
					isRecordsEntityState04 = false;
					isRecordsEntityState05 = false;
					isRecordsEntityState06 = false;
					isRecordsEntityState07 = false;
					isRecordsEntityState08 = false;
					isRecordsEntityState09 = false;
					isRecordsEntityState10 = false;
					isRecordsEntityState11 = false;
					isRecordsEntityState12 = false;
					isRecordsEntityState13 = true;
					isRecordsEntityState14 = false;
					currentRecordsEntitySpriteState = ScoreCount.colonyWarfareEntityScore[7];
				}
			}
			// Entry 7 = 14, recordsEntitySpriteSilver, the last value with a block in the warfare
			// pass.
			if(ScoreCount.colonyWarfareEntityScore[7] == recordsEntitySpriteSilver){
				if(isRecordsEntityStateNone == true && isRecordsEntityState14 == false){
					recordsEntitySpriteAnimator.SetInteger("entityClass",recordsEntitySpriteSilver);
					isRecordsEntityStateNone = false;
					isRecordsEntityState00 = false;
					isRecordsEntityState01 = false;
					isRecordsEntityState02 = false;
					isRecordsEntityState03 = false;
					isRecordsEntityState04 = false;
					isRecordsEntityState05 = false;
					isRecordsEntityState06 = false;
					isRecordsEntityState07 = false;
					isRecordsEntityState08 = false;
					isRecordsEntityState09 = false;
					isRecordsEntityState10 = false;
					isRecordsEntityState11 = false;
					isRecordsEntityState12 = false;
					isRecordsEntityState13 = false;
					isRecordsEntityState14 = true;
					currentRecordsEntitySpriteState = ScoreCount.colonyWarfareEntityScore[7];
				}
			}
		}
			
		// Debug source, class pass, guarded by the same test as the debug layer pass. Its steps
		// match the warfare pass, including console logging on a reset, with debugEntityScore
		// entry 7 as the input. ResetSprite reads the same entry outside this pass.
		if (ScoreCount.mainMenuDisplayScores != 20312 && ScoreCount.mainMenuDisplayScores != 20412 && ScoreCount.extraDebugUnlocked) {				
			// Writes -1 each frame while no class is considered written.
			if (isRecordsEntityStateNone) {
				recordsEntitySpriteAnimator.SetInteger ("entityClass", (-1));
			}

			// Example: the tracked value is 9, debug entry 7 is now 2 and the none flag is false.
			// -1 is written, the flags are cleared and both values are logged. Then the block for
			// 2 writes 2 and stores 2 as the tracked value.
			if (ScoreCount.debugEntityScore [7] != currentRecordsEntitySpriteState) {
				if (!isRecordsEntityStateNone) {
					recordsEntitySpriteAnimator.SetInteger ("entityClass", (-1));
					isRecordsEntityStateNone = true;
					isRecordsEntityState00 = false;
					isRecordsEntityState01 = false;
					isRecordsEntityState02 = false;
					isRecordsEntityState03 = false;
					isRecordsEntityState04 = false;
					isRecordsEntityState05 = false;
					isRecordsEntityState06 = false;
					isRecordsEntityState07 = false;
					isRecordsEntityState08 = false;
					isRecordsEntityState09 = false;
					isRecordsEntityState10 = false;
					isRecordsEntityState11 = false;
					isRecordsEntityState12 = false;
					isRecordsEntityState13 = false;
					isRecordsEntityState14 = false;

					// Console output showing the class being replaced and the new debug value.
					print ("currentRecordsEntitySpriteState = " + currentRecordsEntitySpriteState);
					print ("ScoreCount.debugEntityScore[7] = " + ScoreCount.debugEntityScore [7]);

					if (isRecordsEntityStateNone) {
						recordsEntitySpriteAnimator.SetInteger ("entityClass", (-1));
					}
				}
				// Holds -1 while debug entry 7 differs from the tracked value and nothing is
				// written, for example while the value is outside 0 to 14.
				if (isRecordsEntityStateNone) {
					recordsEntitySpriteAnimator.SetInteger ("entityClass", (-1));
				}
			}

			// Entry 7 = 0 from the debug array. The block runs once per change, because it clears
			// the none flag it depends on.
			if (ScoreCount.debugEntityScore [7] == 0) {
				if (isRecordsEntityStateNone == true && isRecordsEntityState00 == false) {
					recordsEntitySpriteAnimator.SetInteger ("entityClass", 0);
					isRecordsEntityStateNone = false;
					isRecordsEntityState00 = true;
					isRecordsEntityState01 = false;
					isRecordsEntityState02 = false;
					isRecordsEntityState03 = false;
					isRecordsEntityState04 = false;
					isRecordsEntityState05 = false;
					isRecordsEntityState06 = false;
					isRecordsEntityState07 = false;
					isRecordsEntityState08 = false;
					isRecordsEntityState09 = false;
					isRecordsEntityState10 = false;
					isRecordsEntityState11 = false;
					isRecordsEntityState12 = false;
					isRecordsEntityState13 = false;
					isRecordsEntityState14 = false;
					// Stored so that the next frame's change check finds no difference while debug
					// entry 7 stays 0.
					currentRecordsEntitySpriteState = ScoreCount.debugEntityScore [7];
				}
			}
			if (ScoreCount.debugEntityScore [7] == 1) {
				if (isRecordsEntityStateNone == true && isRecordsEntityState01 == false) {
					recordsEntitySpriteAnimator.SetInteger ("entityClass", 1);
					isRecordsEntityStateNone = false;
					isRecordsEntityState00 = false;
					isRecordsEntityState01 = true;
					isRecordsEntityState02 = false;
					isRecordsEntityState03 = false;
					isRecordsEntityState04 = false;
					isRecordsEntityState05 = false;
					isRecordsEntityState06 = false;
					isRecordsEntityState07 = false;
					isRecordsEntityState08 = false;
					isRecordsEntityState09 = false;
					isRecordsEntityState10 = false;
					isRecordsEntityState11 = false;
					isRecordsEntityState12 = false;
					isRecordsEntityState13 = false;
					isRecordsEntityState14 = false;
					currentRecordsEntitySpriteState = ScoreCount.debugEntityScore [7];
				}
			}
			// Entry 7 = 2 from the debug array: the block reached in the example where the value
			// changes from 9 to 2.
			if (ScoreCount.debugEntityScore [7] == 2) {
				if (isRecordsEntityStateNone == true && isRecordsEntityState02 == false) {
					recordsEntitySpriteAnimator.SetInteger ("entityClass", 2);
					isRecordsEntityStateNone = false;
					isRecordsEntityState00 = false;
					isRecordsEntityState01 = false;
					isRecordsEntityState02 = true;
					isRecordsEntityState03 = false;
					isRecordsEntityState04 = false;
					isRecordsEntityState05 = false;
					isRecordsEntityState06 = false;
					isRecordsEntityState07 = false;
					isRecordsEntityState08 = false;
					isRecordsEntityState09 = false;
					isRecordsEntityState10 = false;
					isRecordsEntityState11 = false;
					isRecordsEntityState12 = false;
					isRecordsEntityState13 = false;
					isRecordsEntityState14 = false;
					currentRecordsEntitySpriteState = ScoreCount.debugEntityScore [7];
				}
			}
			if (ScoreCount.debugEntityScore [7] == 3) {
				if (isRecordsEntityStateNone == true && isRecordsEntityState03 == false) {
					recordsEntitySpriteAnimator.SetInteger ("entityClass", 3);
					isRecordsEntityStateNone = false;
					isRecordsEntityState00 = false;
					isRecordsEntityState01 = false;
					isRecordsEntityState02 = false;
					isRecordsEntityState03 = true;
					isRecordsEntityState04 = false;
					isRecordsEntityState05 = false;
					isRecordsEntityState06 = false;
					isRecordsEntityState07 = false;
					isRecordsEntityState08 = false;
					isRecordsEntityState09 = false;
					isRecordsEntityState10 = false;
					isRecordsEntityState11 = false;
					isRecordsEntityState12 = false;
					isRecordsEntityState13 = false;
					isRecordsEntityState14 = false;
					currentRecordsEntitySpriteState = ScoreCount.debugEntityScore [7];
				}
			}
			if (ScoreCount.debugEntityScore [7] == 4) {
				if (isRecordsEntityStateNone == true && isRecordsEntityState04 == false) {
					recordsEntitySpriteAnimator.SetInteger ("entityClass", 4);
					isRecordsEntityStateNone = false;
					isRecordsEntityState00 = false;
					isRecordsEntityState01 = false;
					isRecordsEntityState02 = false;
					isRecordsEntityState03 = false;
					isRecordsEntityState04 = true;
					isRecordsEntityState05 = false;
					isRecordsEntityState06 = false;
					isRecordsEntityState07 = false;
					isRecordsEntityState08 = false;
					isRecordsEntityState09 = false;
					isRecordsEntityState10 = false;
					isRecordsEntityState11 = false;
					isRecordsEntityState12 = false;
					isRecordsEntityState13 = false;
					isRecordsEntityState14 = false;
					currentRecordsEntitySpriteState = ScoreCount.debugEntityScore [7];
				}
			}
			if (ScoreCount.debugEntityScore [7] == 5) {
				if (isRecordsEntityStateNone == true && isRecordsEntityState05 == false) {
					recordsEntitySpriteAnimator.SetInteger ("entityClass", 5);
					isRecordsEntityStateNone = false;
					isRecordsEntityState00 = false;
					isRecordsEntityState01 = false;
					isRecordsEntityState02 = false;
					isRecordsEntityState03 = false;
					isRecordsEntityState04 = false;
					isRecordsEntityState05 = true;
					isRecordsEntityState06 = false;
					isRecordsEntityState07 = false;
					isRecordsEntityState08 = false;
					isRecordsEntityState09 = false;
					isRecordsEntityState10 = false;
					isRecordsEntityState11 = false;
					isRecordsEntityState12 = false;
					isRecordsEntityState13 = false;
					isRecordsEntityState14 = false;
					currentRecordsEntitySpriteState = ScoreCount.debugEntityScore [7];
				}
			}
			if (ScoreCount.debugEntityScore [7] == 6) {
				if (isRecordsEntityStateNone == true && isRecordsEntityState06 == false) {
					recordsEntitySpriteAnimator.SetInteger ("entityClass", 6);
					isRecordsEntityStateNone = false;
					isRecordsEntityState00 = false;
					isRecordsEntityState01 = false;
					isRecordsEntityState02 = false;
					isRecordsEntityState03 = false;
					isRecordsEntityState04 = false;
					isRecordsEntityState05 = false;
					isRecordsEntityState06 = true;
					isRecordsEntityState07 = false;
					isRecordsEntityState08 = false;
					isRecordsEntityState09 = false;
					isRecordsEntityState10 = false;
					isRecordsEntityState11 = false;
					isRecordsEntityState12 = false;
					isRecordsEntityState13 = false;
					isRecordsEntityState14 = false;
					currentRecordsEntitySpriteState = ScoreCount.debugEntityScore [7];
				}
			}
			if (ScoreCount.debugEntityScore [7] == 7) {
				if (isRecordsEntityStateNone == true && isRecordsEntityState07 == false) {
					recordsEntitySpriteAnimator.SetInteger ("entityClass", 7);
					isRecordsEntityStateNone = false;
					isRecordsEntityState00 = false;
					isRecordsEntityState01 = false;
					isRecordsEntityState02 = false;
					isRecordsEntityState03 = false;
					isRecordsEntityState04 = false;
					isRecordsEntityState05 = false;
					isRecordsEntityState06 = false;
					isRecordsEntityState07 = true;
					isRecordsEntityState08 = false;
					isRecordsEntityState09 = false;
					isRecordsEntityState10 = false;
					isRecordsEntityState11 = false;
					isRecordsEntityState12 = false;
					isRecordsEntityState13 = false;
					isRecordsEntityState14 = false;
					currentRecordsEntitySpriteState = ScoreCount.debugEntityScore [7];
				}
			}
			if (ScoreCount.debugEntityScore [7] == 8) {
				if (isRecordsEntityStateNone == true && isRecordsEntityState08 == false) {
					recordsEntitySpriteAnimator.SetInteger ("entityClass", 8);
					isRecordsEntityStateNone = false;
					isRecordsEntityState00 = false;
					isRecordsEntityState01 = false;
					isRecordsEntityState02 = false;
					isRecordsEntityState03 = false;
					isRecordsEntityState04 = false;
					isRecordsEntityState05 = false;
					isRecordsEntityState06 = false;
					isRecordsEntityState07 = false;
					isRecordsEntityState08 = true;
					isRecordsEntityState09 = false;
					isRecordsEntityState10 = false;
					isRecordsEntityState11 = false;
					isRecordsEntityState12 = false;
					isRecordsEntityState13 = false;
					isRecordsEntityState14 = false;
					currentRecordsEntitySpriteState = ScoreCount.debugEntityScore [7];
				}
			}
			if (ScoreCount.debugEntityScore [7] == 9) {
				if (isRecordsEntityStateNone == true && isRecordsEntityState09 == false) {
					recordsEntitySpriteAnimator.SetInteger ("entityClass", 9);
					isRecordsEntityStateNone = false;
					isRecordsEntityState00 = false;
					isRecordsEntityState01 = false;
					isRecordsEntityState02 = false;
					isRecordsEntityState03 = false;
					isRecordsEntityState04 = false;
					isRecordsEntityState05 = false;
					isRecordsEntityState06 = false;
					isRecordsEntityState07 = false;
					isRecordsEntityState08 = false;
					isRecordsEntityState09 = true;
					isRecordsEntityState10 = false;
					isRecordsEntityState11 = false;
					isRecordsEntityState12 = false;
					isRecordsEntityState13 = false;
					isRecordsEntityState14 = false;
					currentRecordsEntitySpriteState = ScoreCount.debugEntityScore [7];
				}
			}
			// From 10 to 14, the debug pass also tests and writes the named constants.
			if (ScoreCount.debugEntityScore [7] == recordsEntitySpriteHyper) {
				if (isRecordsEntityStateNone == true && isRecordsEntityState10 == false) {
					recordsEntitySpriteAnimator.SetInteger ("entityClass", recordsEntitySpriteHyper);
					isRecordsEntityStateNone = false;
					isRecordsEntityState00 = false;
					isRecordsEntityState01 = false;
					isRecordsEntityState02 = false;
					isRecordsEntityState03 = false;
					isRecordsEntityState04 = false;
					isRecordsEntityState05 = false;
					isRecordsEntityState06 = false;
					isRecordsEntityState07 = false;
					isRecordsEntityState08 = false;
					isRecordsEntityState09 = false;
					isRecordsEntityState10 = true;
					isRecordsEntityState11 = false;
					isRecordsEntityState12 = false;
					isRecordsEntityState13 = false;
					isRecordsEntityState14 = false;
					currentRecordsEntitySpriteState = ScoreCount.debugEntityScore [7];
				}
			}
			if (ScoreCount.debugEntityScore [7] == recordsEntitySpriteKamik) {
				if (isRecordsEntityStateNone == true && isRecordsEntityState11 == false) {
					recordsEntitySpriteAnimator.SetInteger ("entityClass", recordsEntitySpriteKamik);
					isRecordsEntityStateNone = false;
					isRecordsEntityState00 = false;
					isRecordsEntityState01 = false;
					isRecordsEntityState02 = false;
					isRecordsEntityState03 = false;
					isRecordsEntityState04 = false;
					isRecordsEntityState05 = false;
					isRecordsEntityState06 = false;
					isRecordsEntityState07 = false;
					isRecordsEntityState08 = false;
					isRecordsEntityState09 = false;
					isRecordsEntityState10 = false;
					isRecordsEntityState11 = true;
					isRecordsEntityState12 = false;
					isRecordsEntityState13 = false;
					isRecordsEntityState14 = false;
					currentRecordsEntitySpriteState = ScoreCount.debugEntityScore [7];
				}
			}
			if (ScoreCount.debugEntityScore [7] == recordsEntitySpriteYelRed) {
				if (isRecordsEntityStateNone == true && isRecordsEntityState12 == false) {
					recordsEntitySpriteAnimator.SetInteger ("entityClass", recordsEntitySpriteYelRed);
					isRecordsEntityStateNone = false;
					isRecordsEntityState00 = false;
					isRecordsEntityState01 = false;
					isRecordsEntityState02 = false;
					isRecordsEntityState03 = false;
					isRecordsEntityState04 = false;
					isRecordsEntityState05 = false;
					isRecordsEntityState06 = false;
					isRecordsEntityState07 = false;
					isRecordsEntityState08 = false;
					isRecordsEntityState09 = false;
					isRecordsEntityState10 = false;
					isRecordsEntityState11 = false;
					isRecordsEntityState12 = true;
					isRecordsEntityState13 = false;
					isRecordsEntityState14 = false;
					currentRecordsEntitySpriteState = ScoreCount.debugEntityScore [7];
				}
			}
			if (ScoreCount.debugEntityScore [7] == recordsEntitySpriteFusion) {
				if (isRecordsEntityStateNone == true && isRecordsEntityState13 == false) {
					recordsEntitySpriteAnimator.SetInteger ("entityClass", recordsEntitySpriteFusion);
					isRecordsEntityStateNone = false;
					isRecordsEntityState00 = false;
					isRecordsEntityState01 = false;
					isRecordsEntityState02 = false;
					isRecordsEntityState03 = false;
					isRecordsEntityState04 = false;
					isRecordsEntityState05 = false;
					isRecordsEntityState06 = false;
					isRecordsEntityState07 = false;
					isRecordsEntityState08 = false;
					isRecordsEntityState09 = false;
					isRecordsEntityState10 = false;
					isRecordsEntityState11 = false;
					isRecordsEntityState12 = false;
					isRecordsEntityState13 = true;
					isRecordsEntityState14 = false;
					currentRecordsEntitySpriteState = ScoreCount.debugEntityScore [7];
				}
			}
			// Entry 7 = 14, the last debug value with a block; it ends Update.
			if (ScoreCount.debugEntityScore [7] == recordsEntitySpriteSilver) {
				if (isRecordsEntityStateNone == true && isRecordsEntityState14 == false) {
					recordsEntitySpriteAnimator.SetInteger ("entityClass", recordsEntitySpriteSilver);
					isRecordsEntityStateNone = false;
					isRecordsEntityState00 = false;
					isRecordsEntityState01 = false;
					isRecordsEntityState02 = false;
					isRecordsEntityState03 = false;
					isRecordsEntityState04 = false;
					isRecordsEntityState05 = false;
					isRecordsEntityState06 = false;
					isRecordsEntityState07 = false;
					isRecordsEntityState08 = false;
					isRecordsEntityState09 = false;
					isRecordsEntityState10 = false;
					isRecordsEntityState11 = false;
					isRecordsEntityState12 = false;
					isRecordsEntityState13 = false;
					isRecordsEntityState14 = true;
					currentRecordsEntitySpriteState = ScoreCount.debugEntityScore [7];
				}
			}
		}
	}

	/// <summary>
	/// Writes -1 first, then asks for the debug class again. Any class from -1 to 14 replaces the
	/// -1, including the class last written by Update.
	/// </summary>
	void ResetSprite() {
		// Puts the parameter at -1 before anything else, so if debug entry 7 matches no case in
		// the switch, -1 is what stays.
		recordsEntitySpriteAnimator.SetInteger("entityClass",(-1));
		// Saved so that the tracked value Update compares against is the same after this method as
		// before it.
		int lastWrittenState = currentRecordsEntitySpriteState;
		// With the tracked value at -1, the equality test in ChangeRecordsEntitySpriteClass can
		// skip the write only when debug entry 7 is itself -1, and in that case the -1 written
		// above already stands.
		currentRecordsEntitySpriteState = recordsEntitySpriteNone;
		// Reads debugEntityScore whatever the selector is, so this can write a class from the
		// debug array even while the campaign or warfare pass is active. Example: Update last
		// wrote 7 and debug entry 7 is 11. This call writes 11, the tracked value is restored to 7
		// and flag 07 stays set. If the active source's entry 7 is still 7 on the next frame,
		// Update makes no write and 11 stays shown.
		ChangeRecordsEntitySpriteClass(ScoreCount.debugEntityScore[7]);
		// The restore must come after the call: the call's equality test needs the -1 set above,
		// while Update's next change check needs the old value.
		currentRecordsEntitySpriteState = lastWrittenState;
	}

	/// <summary>
	/// Writes entityClass for a requested value from -1 to 14, unless that value equals
	/// currentRecordsEntitySpriteState. ResetSprite calls it with debug entry 7, after setting the
	/// tracked value to -1.
	/// </summary>
	void ChangeRecordsEntitySpriteClass(int state){
		// When the requested state equals the last class written by Update, nothing is written.
		// ResetSprite clears that value for its own call, so it always writes. Neither the
		// flags nor currentRecordsEntitySpriteState are changed by this method, so Update's
		// tracking does not see what this method writes.
		if (currentRecordsEntitySpriteState == state) {
			// Logs a constant message to the Unity console instead of writing, leaving the
			// parameter as it was.
			print ("it is the same");
		} else {
		// Each case writes the number it matches, so the switch maps n to n for -1 to 14. A value
		// outside that range, such as 15, matches no case and nothing is written, so after
		// ResetSprite the parameter keeps the -1 written there.
		switch (state) {
		// Reached only when the tracked value is something other than -1. Under ResetSprite the
		// tracked value is -1, so that call never reaches this case.
		case -1:
			recordsEntitySpriteAnimator.SetInteger ("entityClass", -1);
			break;
		// Cases 0 to 9 write the literal numbers, matching what Update writes for the same entry.
		case 0:
			recordsEntitySpriteAnimator.SetInteger ("entityClass", 0);
			break;
		case 1:
			recordsEntitySpriteAnimator.SetInteger ("entityClass", 1);
			break;
		case 2:
			recordsEntitySpriteAnimator.SetInteger ("entityClass", 2);
			break;
		case 3:
			recordsEntitySpriteAnimator.SetInteger ("entityClass", 3);
			break;
		case 4:
			recordsEntitySpriteAnimator.SetInteger ("entityClass", 4);
			break;
		case 5:
			recordsEntitySpriteAnimator.SetInteger ("entityClass", 5);
			break;
		case 6:
			recordsEntitySpriteAnimator.SetInteger ("entityClass", 6);
			break;
		case 7:
			recordsEntitySpriteAnimator.SetInteger ("entityClass", 7);
			break;
		case 8:
			recordsEntitySpriteAnimator.SetInteger ("entityClass", 8);
			break;
		case 9:
			recordsEntitySpriteAnimator.SetInteger ("entityClass", 9);
			break;
		// Cases 10 to 14 write the named constants, whose values equal their case labels, so the
		// result is the same as writing the number.
		case 10:
			recordsEntitySpriteAnimator.SetInteger ("entityClass", recordsEntitySpriteHyper);
			break;
		case 11:
			recordsEntitySpriteAnimator.SetInteger ("entityClass", recordsEntitySpriteKamik);
			break;
		case 12:
			recordsEntitySpriteAnimator.SetInteger ("entityClass", recordsEntitySpriteYelRed);
			break;
		case 13:
			recordsEntitySpriteAnimator.SetInteger ("entityClass", recordsEntitySpriteFusion);
			break;
		// 14 is the highest class written, both here and in Update.
		case 14:
			recordsEntitySpriteAnimator.SetInteger ("entityClass", recordsEntitySpriteSilver);
			break;
			}
		}
	}

}
