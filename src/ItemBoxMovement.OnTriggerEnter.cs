/*
 * Resolves what a pickup box does when a player ship enters its trigger. OnTriggerEnter first
 * walks the ship's Transform hierarchy and sets the plNum member from player tags. Every later
 * block reads plNum, so that lookup has to run first. The box's own tag then picks the effect. For
 * health, super health, life, dark energy and short range, the conflict-mode flag in ScoreCount
 * chooses between two variants. Effects are written into ScoreCount, conflictModeCount and the
 * fire-right classes, and each granted effect plays the jingle clip and calls Destroy; because
 * Destroy is deferred, the remaining tag tests still run in the same call.
 */
using UnityEngine;

public partial class ItemBoxMovement : MonoBehaviour {

	
	/// <summary>
	/// Unity calls this when another collider enters this box's trigger. The method first works out
	/// which player touched the box. It then tests every tag block below in turn. A block acts only
	/// if its tag matches this box, the mode matches where a mode is tested, and the player number
	/// matches.
	/// </summary>
	void OnTriggerEnter(Collider other)
	{
				// Only a collider tagged "playerShip" is handled. Any other collider entering the
				// trigger is ignored and the box stays.
				if (other.tag == "playerShip") 
				{ 
					// GetComponentsInChildren returns the ship's own Transform as well as those of
					// its children. By default it skips inactive children, so a player tag on an
					// inactive child is not seen.
					Transform[] playerWeaponChild = other.GetComponentsInChildren<Transform>();
						
				// Each match overwrites plNum. If more than one child carries a player tag, the
				// last one in the array decides the player number.
				for (int i = 0; i < playerWeaponChild.Length; i++)
					{
						// The tags playerOne to playerTen map to plNum 1 to 10. The conflict-mode
						// arrays below are indexed with plNum - 1, so playerOne uses index 0.
						if (playerWeaponChild[i].transform.gameObject.tag == "playerOne") 
						{
								// plNum is a member rather than a local, so it keeps its value
								// between calls. Nothing clears it before this loop. A ship whose
								// hierarchy carries none of the ten tags is therefore handled with
								// the number left by the last ship that matched.
								plNum = 1;
						}
						
						// These are separate ifs, not else-ifs, so all ten tag comparisons run for
						// each Transform. A GameObject carries one tag, so at most one of them
						// assigns per Transform.
						if (playerWeaponChild[i].transform.gameObject.tag == "playerTwo") 
						{
								plNum = 2;
						}
						
						// String == is an ordinal, case-sensitive comparison. Each tag string here
						// has to match the project's tag exactly for its number to be set.
						if (playerWeaponChild[i].transform.gameObject.tag == "playerThr") 
						{
								plNum = 3;
						}
						
						// Example: the ship's own Transform is tagged playerShip and a child is
						// tagged playerFor. The own Transform matches none of these tests, and the
						// pass that reaches the child sets plNum to 4.
						if (playerWeaponChild[i].transform.gameObject.tag == "playerFor") 
						{
								plNum = 4;
						}
						
						if (playerWeaponChild[i].transform.gameObject.tag == "playerFiv") 
						{
								// Numbers from 5 upward only take effect in blocks that have
								// branches for all ten players: energy, the four shield boxes,
								// both life blocks, the special weapons, conflict-mode short
								// range, and conflict-mode health and super health.
								plNum = 5;
						}
						
						if (playerWeaponChild[i].transform.gameObject.tag == "playerSix") 
						{
								// plNum 6 reads index 5 in the conflict arrays, that is
								// cyloPlayerHealth[5] and cyloPlayerCount[5, 0].
								plNum = 6;
						}
						
						if (playerWeaponChild[i].transform.gameObject.tag == "playerSev") 
						{
								// Each player number has its own set of ScoreCount fields. plNum 7
								// leads to the PlayerSev fields and arrays.
								plNum = 7;
						}
						
						if (playerWeaponChild[i].transform.gameObject.tag == "playerEig") 
						{
								plNum = 8;
						}
						
						if (playerWeaponChild[i].transform.gameObject.tag == "playerNin") 
						{
								// For plNum 9 the conflict blocks use index 8, and the ScoreCount
								// fields are the PlayerNin ones.
								plNum = 9;
						}
						
						if (playerWeaponChild[i].transform.gameObject.tag == "playerTen") 
						{
								// Ten is the highest player number. Single-player health, super
								// health, dark energy and score blocks only have branches for 1 to
								// 4.
								plNum = 10;
						}
					}
					
					//BOXES FOR SINGLE PLAYER
					if (this.tag == "itemHealth" && ScoreCount.battleConflictModeActive == false)
					{
						// Single-player health covers players 1 to 4 only. A ship numbered 5 to 10
						// matches no branch here and leaves a health box in place.
						if (other.tag == "playerShip" && plNum == 1)
						{
							// Below 75, a flat 25 is added, which on its own can reach at most 99:
							// 74 + 25 = 99.
							if (ScoreCount.PlayerOneHealth < 75)
							{
								// PlayClipAtPoint creates its own temporary audio source at the
								// box's position. That is why the sound keeps playing after the
								// box is destroyed below.
								AudioSource.PlayClipAtPoint(jingle, transform.position);
								// Example: health 60 becomes 85. For player one the box is
								// destroyed only inside a branch that changes health, so the
								// increase and the used-up box always go together.
								ScoreCount.PlayerOneHealth = ScoreCount.PlayerOneHealth + 25;
								// Destroy does not stop this method or remove the box at once.
								// Unity destroys the object after the current frame's update, so
								// every check that follows still runs in this same call.
								Destroy(gameObject);
							}
							
							// From 75 upward, health is set to exactly 100, so it is never raised
							// above 100 here.
							else if (ScoreCount.PlayerOneHealth >= 75)
							{
								// For player one the clip call is repeated inside each branch
								// rather than placed once before the test. A single pickup still
								// plays it once.
								AudioSource.PlayClipAtPoint(jingle, transform.position);
								// Example: health 90 becomes 100, a gain of only 10. Health 60 in
								// the branch above gains the full 25.
								ScoreCount.PlayerOneHealth = 100;
								Destroy(gameObject);
							}
						}
						
						// For player two the sound is played before health is tested. The two
						// tests below together cover every health value, so the box is always used
						// up.
						if (other.tag == "playerShip" && plNum == 2)
						{
							AudioSource.PlayClipAtPoint(jingle, transform.position);
							
							// Player two uses ScoreCount.PlayerTwoHealth, with the same 75
							// threshold and 25 step as player one.
							if (ScoreCount.PlayerTwoHealth < 75)
							{
								// Example: 50 becomes 75. The else-if below is not tried
								// afterwards, because else ties it to this test, which has already
								// passed. As a separate if, it would see the new 75 and set 100.
								ScoreCount.PlayerTwoHealth = ScoreCount.PlayerTwoHealth + 25;
								// Destroy sits inside each branch, not after the pair. The two
								// branches cover every value between them, so the box is destroyed
								// once either way.
								Destroy(gameObject);
							}
							
							else if (ScoreCount.PlayerTwoHealth >= 75)
							{
								// Example: 75 becomes 100, a gain of 25. 99 becomes 100, a gain of
								// 1.
								ScoreCount.PlayerTwoHealth = 100;
								Destroy(gameObject);
							}
						}
						
						// Player three follows the same rule on PlayerThrHealth: add 25 below 75,
						// set to 100 from 75 up.
						if (other.tag == "playerShip" && plNum == 3)
						{
							AudioSource.PlayClipAtPoint(jingle, transform.position);
							
							// A value above 100, such as 120, fails this test. The else-if below
							// then lowers it to exactly 100.
							if (ScoreCount.PlayerThrHealth < 75)
							{
								// Example: PlayerThrHealth 10 becomes 35. Three more boxes are
								// needed to reach 100: 35 becomes 60, 60 becomes 85, and 85 is set
								// to 100.
								ScoreCount.PlayerThrHealth = ScoreCount.PlayerThrHealth + 25;
								Destroy(gameObject);
							}
							
							else if (ScoreCount.PlayerThrHealth >= 75)
							{
								ScoreCount.PlayerThrHealth = 100;
								Destroy(gameObject);
							}
						}
						
						// Player four follows the same rule on PlayerForHealth.
						if (other.tag == "playerShip" && plNum == 4)
						{
							AudioSource.PlayClipAtPoint(jingle, transform.position);
							
							// Only the upper side is tested. A negative value such as -10 still
							// takes this branch and ends at 15.
							if (ScoreCount.PlayerForHealth < 75)
							{
								ScoreCount.PlayerForHealth = ScoreCount.PlayerForHealth + 25;
								Destroy(gameObject);
							}
							
							else if (ScoreCount.PlayerForHealth >= 75)
							{
								// The assignment ignores how far below 100 the value was, so every
								// start from 75 upward gives the same 100.
								ScoreCount.PlayerForHealth = 100;
								Destroy(gameObject);
							}
						}
					}
					
					//BOXES FOR CONFLICT MODE
					if (this.tag == "itemHealth" && ScoreCount.battleConflictModeActive == true)
					{
						// Conflict mode keeps health in conflictModeCount.cyloPlayerHealth, not in
						// ScoreCount, and covers all ten players. Player one uses index 0.
						if (other.tag == "playerShip" && plNum == 1)
						{
							// Each conflict-mode health branch plays the clip before reading
							// health. Every matched pickup therefore sounds once, whichever branch
							// follows.
							AudioSource.PlayClipAtPoint(jingle, transform.position);
							
							// Below 75, a flat 25 is added. This branch credits nothing to
							// cyloStats; only the top-up branch below does.
							if (conflictModeCount.cyloPlayerHealth[0] < 75)
							{
								// Example: 40 becomes 65 and cyloStats is unchanged. 70 becomes
								// 95, still below 100.
								conflictModeCount.cyloPlayerHealth[0] = conflictModeCount.cyloPlayerHealth[0] + 25;
								Destroy(gameObject);
							}
							
							else if (conflictModeCount.cyloPlayerHealth[0] >= 75)
							{
								// cyloPlayerCount[0, 0] picks which cyloStats row is credited: 1
								// selects row 0 and 2 selects row 1. Any other value credits
								// neither row, but the box is still destroyed.
								if (conflictModeCount.cyloPlayerCount[0, 0] == 1)
								{
									// 25 - (100 - h) simplifies to h - 75. It is read from the
									// health before the top-up line below runs, and that order
									// matters: with the top-up first, h would already be 100 and
									// every credit would be 25. Example: h = 80 credits 5 while
									// health gains 20; h = 75 credits 0.
									conflictModeCount.cyloStats[0, 0] = conflictModeCount.cyloStats[0, 0] + (25 - (100 - conflictModeCount.cyloPlayerHealth[0]));
								}
								// The two ifs test the same entry, once against 1 and once against
								// 2, so at most one of them adds per pickup.
								if (conflictModeCount.cyloPlayerCount[0, 0] == 2)
								{
									// Example with h = 110: the credit is 35, more than the 25
									// reached at h = 100. The top-up below then lowers health to
									// 100, since 100 - 110 is negative.
									conflictModeCount.cyloStats[1, 0] = conflictModeCount.cyloStats[1, 0] + (25 - (100 - conflictModeCount.cyloPlayerHealth[0]));
								}
								// Adds the gap up to 100, which leaves the value at exactly 100.
								// Example: 80 + (100 - 80) = 100.
								conflictModeCount.cyloPlayerHealth[0] = conflictModeCount.cyloPlayerHealth[0] + (100 - conflictModeCount.cyloPlayerHealth[0]);
								// The box is used up for every value from 75 upward, whatever
								// cyloPlayerCount holds.
								Destroy(gameObject);
							}
						}
						
						// Player two uses cyloPlayerHealth[1] and cyloPlayerCount[1, 0], under the
						// same 75 threshold.
						if (other.tag == "playerShip" && plNum == 2)
						{
							AudioSource.PlayClipAtPoint(jingle, transform.position);
							
							// Boundary example: cyloPlayerHealth[1] at 74 gains 25 and ends at 99,
							// with no credit. At 75 it ends at 100 with a credit of 0, since 25 -
							// (100 - 75) = 0.
							if (conflictModeCount.cyloPlayerHealth[1] < 75)
							{
								conflictModeCount.cyloPlayerHealth[1] = conflictModeCount.cyloPlayerHealth[1] + 25;
								Destroy(gameObject);
							}
							
							else if (conflictModeCount.cyloPlayerHealth[1] >= 75)
							{
								// As for player one, a value of 1 credits cyloStats row 0 and a
								// value of 2 credits row 1.
								if (conflictModeCount.cyloPlayerCount[1, 0] == 1)
								{
									// Only column 0 of cyloStats is written anywhere in this
									// method, and only in rows 0 and 1. All ten players' credits
									// collect in those two entries.
									conflictModeCount.cyloStats[0, 0] = conflictModeCount.cyloStats[0, 0] + (25 - (100 - conflictModeCount.cyloPlayerHealth[1]));
								}
								if (conflictModeCount.cyloPlayerCount[1, 0] == 2)
								{
									conflictModeCount.cyloStats[1, 0] = conflictModeCount.cyloStats[1, 0] + (25 - (100 - conflictModeCount.cyloPlayerHealth[1]));
								}
								// The added term is 100 minus the current value, so this line
								// reaches exactly 100 from any start. It does not depend on the <
								// 75 branch having run first.
								conflictModeCount.cyloPlayerHealth[1] = conflictModeCount.cyloPlayerHealth[1] + (100 - conflictModeCount.cyloPlayerHealth[1]);
								Destroy(gameObject);
							}
						}
						
						// Player three uses index 2 in both cyloPlayerHealth and cyloPlayerCount.
						if (other.tag == "playerShip" && plNum == 3)
						{
							AudioSource.PlayClipAtPoint(jingle, transform.position);
							
							// Example: a ship at 30 gets 55 from one box and 80 from the next,
							// both without credit. A third box then credits 5 and sets health to
							// 100.
							if (conflictModeCount.cyloPlayerHealth[2] < 75)
							{
								conflictModeCount.cyloPlayerHealth[2] = conflictModeCount.cyloPlayerHealth[2] + 25;
								Destroy(gameObject);
							}
							
							else if (conflictModeCount.cyloPlayerHealth[2] >= 75)
							{
								// cyloPlayerCount is two-dimensional. Only column 0 of this
								// player's row, [2, 0], is read here.
								if (conflictModeCount.cyloPlayerCount[2, 0] == 1)
								{
									conflictModeCount.cyloStats[0, 0] = conflictModeCount.cyloStats[0, 0] + (25 - (100 - conflictModeCount.cyloPlayerHealth[2]));
								}
								if (conflictModeCount.cyloPlayerCount[2, 0] == 2)
								{
									conflictModeCount.cyloStats[1, 0] = conflictModeCount.cyloStats[1, 0] + (25 - (100 - conflictModeCount.cyloPlayerHealth[2]));
								}
								conflictModeCount.cyloPlayerHealth[2] = conflictModeCount.cyloPlayerHealth[2] + (100 - conflictModeCount.cyloPlayerHealth[2]);
								Destroy(gameObject);
							}
						}
						
						// Player four uses index 3.
						if (other.tag == "playerShip" && plNum == 4)
						{
							AudioSource.PlayClipAtPoint(jingle, transform.position);
							
							if (conflictModeCount.cyloPlayerHealth[3] < 75)
							{
								conflictModeCount.cyloPlayerHealth[3] = conflictModeCount.cyloPlayerHealth[3] + 25;
								Destroy(gameObject);
							}
							
							else if (conflictModeCount.cyloPlayerHealth[3] >= 75)
							{
								if (conflictModeCount.cyloPlayerCount[3, 0] == 1)
								{
									// Example: cyloPlayerHealth[3] at 95 with cyloPlayerCount[3,
									// 0] at 1 adds 20 to cyloStats[0, 0] and 5 to health.
									conflictModeCount.cyloStats[0, 0] = conflictModeCount.cyloStats[0, 0] + (25 - (100 - conflictModeCount.cyloPlayerHealth[3]));
								}
								if (conflictModeCount.cyloPlayerCount[3, 0] == 2)
								{
									conflictModeCount.cyloStats[1, 0] = conflictModeCount.cyloStats[1, 0] + (25 - (100 - conflictModeCount.cyloPlayerHealth[3]));
								}
								conflictModeCount.cyloPlayerHealth[3] = conflictModeCount.cyloPlayerHealth[3] + (100 - conflictModeCount.cyloPlayerHealth[3]);
								Destroy(gameObject);
							}
						}
						
						// Player five uses index 4. Players 5 to 10 have health boxes only in
						// conflict mode.
						if (other.tag == "playerShip" && plNum == 5)
						{
							AudioSource.PlayClipAtPoint(jingle, transform.position);
							
							if (conflictModeCount.cyloPlayerHealth[4] < 75)
							{
								// Example: cyloPlayerHealth[4] at 60 becomes 85. The box is gone
								// and cyloStats is unchanged.
								conflictModeCount.cyloPlayerHealth[4] = conflictModeCount.cyloPlayerHealth[4] + 25;
								Destroy(gameObject);
							}
							
							else if (conflictModeCount.cyloPlayerHealth[4] >= 75)
							{
								if (conflictModeCount.cyloPlayerCount[4, 0] == 1)
								{
									conflictModeCount.cyloStats[0, 0] = conflictModeCount.cyloStats[0, 0] + (25 - (100 - conflictModeCount.cyloPlayerHealth[4]));
								}
								if (conflictModeCount.cyloPlayerCount[4, 0] == 2)
								{
									// Example: with cyloPlayerCount[4, 0] at 2 and health at 100,
									// row 1 gains 25 and health stays 100. For health up to 100,
									// 25 is the largest credit this box gives.
									conflictModeCount.cyloStats[1, 0] = conflictModeCount.cyloStats[1, 0] + (25 - (100 - conflictModeCount.cyloPlayerHealth[4]));
								}
								conflictModeCount.cyloPlayerHealth[4] = conflictModeCount.cyloPlayerHealth[4] + (100 - conflictModeCount.cyloPlayerHealth[4]);
								Destroy(gameObject);
							}
						}
						
						// Player six uses index 5.
						if (other.tag == "playerShip" && plNum == 6)
						{
							AudioSource.PlayClipAtPoint(jingle, transform.position);
							
							if (conflictModeCount.cyloPlayerHealth[5] < 75)
							{
								// Example: 0 becomes 25. From 0, four boxes are needed: 25, 50,
								// 75, then the top-up at 75, which adds 25 health and credits 0.
								conflictModeCount.cyloPlayerHealth[5] = conflictModeCount.cyloPlayerHealth[5] + 25;
								Destroy(gameObject);
							}
							
							else if (conflictModeCount.cyloPlayerHealth[5] >= 75)
							{
								if (conflictModeCount.cyloPlayerCount[5, 0] == 1)
								{
									conflictModeCount.cyloStats[0, 0] = conflictModeCount.cyloStats[0, 0] + (25 - (100 - conflictModeCount.cyloPlayerHealth[5]));
								}
								if (conflictModeCount.cyloPlayerCount[5, 0] == 2)
								{
									conflictModeCount.cyloStats[1, 0] = conflictModeCount.cyloStats[1, 0] + (25 - (100 - conflictModeCount.cyloPlayerHealth[5]));
								}
								conflictModeCount.cyloPlayerHealth[5] = conflictModeCount.cyloPlayerHealth[5] + (100 - conflictModeCount.cyloPlayerHealth[5]);
								Destroy(gameObject);
							}
						}
						
						// Player seven uses index 6.
						if (other.tag == "playerShip" && plNum == 7)
						{
							AudioSource.PlayClipAtPoint(jingle, transform.position);
							
							if (conflictModeCount.cyloPlayerHealth[6] < 75)
							{
								// Example: cyloPlayerHealth[6] at 74 becomes 99. The next box
								// credits 24 to the chosen row, since 99 - 75 = 24, and adds 1
								// health.
								conflictModeCount.cyloPlayerHealth[6] = conflictModeCount.cyloPlayerHealth[6] + 25;
								Destroy(gameObject);
							}
							
							else if (conflictModeCount.cyloPlayerHealth[6] >= 75)
							{
								if (conflictModeCount.cyloPlayerCount[6, 0] == 1)
								{
									conflictModeCount.cyloStats[0, 0] = conflictModeCount.cyloStats[0, 0] + (25 - (100 - conflictModeCount.cyloPlayerHealth[6]));
								}
								if (conflictModeCount.cyloPlayerCount[6, 0] == 2)
								{
									conflictModeCount.cyloStats[1, 0] = conflictModeCount.cyloStats[1, 0] + (25 - (100 - conflictModeCount.cyloPlayerHealth[6]));
								}
								conflictModeCount.cyloPlayerHealth[6] = conflictModeCount.cyloPlayerHealth[6] + (100 - conflictModeCount.cyloPlayerHealth[6]);
								Destroy(gameObject);
							}
						}
						
						// Player eight uses index 7.
						if (other.tag == "playerShip" && plNum == 8)
						{
							AudioSource.PlayClipAtPoint(jingle, transform.position);
							
							if (conflictModeCount.cyloPlayerHealth[7] < 75)
							{
								// A start of 50 reaches 75. The next box then adds 25 health and
								// credits 0, so a ship at exactly 75 earns no credit from a health
								// box.
								conflictModeCount.cyloPlayerHealth[7] = conflictModeCount.cyloPlayerHealth[7] + 25;
								Destroy(gameObject);
							}
							
							else if (conflictModeCount.cyloPlayerHealth[7] >= 75)
							{
								if (conflictModeCount.cyloPlayerCount[7, 0] == 1)
								{
									conflictModeCount.cyloStats[0, 0] = conflictModeCount.cyloStats[0, 0] + (25 - (100 - conflictModeCount.cyloPlayerHealth[7]));
								}
								if (conflictModeCount.cyloPlayerCount[7, 0] == 2)
								{
									conflictModeCount.cyloStats[1, 0] = conflictModeCount.cyloStats[1, 0] + (25 - (100 - conflictModeCount.cyloPlayerHealth[7]));
								}
								conflictModeCount.cyloPlayerHealth[7] = conflictModeCount.cyloPlayerHealth[7] + (100 - conflictModeCount.cyloPlayerHealth[7]);
								Destroy(gameObject);
							}
						}
						
						// Player nine uses index 8.
						if (other.tag == "playerShip" && plNum == 9)
						{
							AudioSource.PlayClipAtPoint(jingle, transform.position);
							
							if (conflictModeCount.cyloPlayerHealth[8] < 75)
							{
								conflictModeCount.cyloPlayerHealth[8] = conflictModeCount.cyloPlayerHealth[8] + 25;
								Destroy(gameObject);
							}
							
							else if (conflictModeCount.cyloPlayerHealth[8] >= 75)
							{
								// The row entry is read only after the threshold test passes. A
								// ship below 75 never reads cyloPlayerCount[8, 0] in this block.
								if (conflictModeCount.cyloPlayerCount[8, 0] == 1)
								{
									conflictModeCount.cyloStats[0, 0] = conflictModeCount.cyloStats[0, 0] + (25 - (100 - conflictModeCount.cyloPlayerHealth[8]));
								}
								if (conflictModeCount.cyloPlayerCount[8, 0] == 2)
								{
									conflictModeCount.cyloStats[1, 0] = conflictModeCount.cyloStats[1, 0] + (25 - (100 - conflictModeCount.cyloPlayerHealth[8]));
								}
								conflictModeCount.cyloPlayerHealth[8] = conflictModeCount.cyloPlayerHealth[8] + (100 - conflictModeCount.cyloPlayerHealth[8]);
								Destroy(gameObject);
							}
						}
						
						// Player ten uses index 9, the last entry that the cyloPlayerHealth array
						// must hold.
						if (other.tag == "playerShip" && plNum == 10)
						{
							AudioSource.PlayClipAtPoint(jingle, transform.position);
							
							if (conflictModeCount.cyloPlayerHealth[9] < 75)
							{
								conflictModeCount.cyloPlayerHealth[9] = conflictModeCount.cyloPlayerHealth[9] + 25;
								Destroy(gameObject);
							}
							
							else if (conflictModeCount.cyloPlayerHealth[9] >= 75)
							{
								if (conflictModeCount.cyloPlayerCount[9, 0] == 1)
								{
									conflictModeCount.cyloStats[0, 0] = conflictModeCount.cyloStats[0, 0] + (25 - (100 - conflictModeCount.cyloPlayerHealth[9]));
								}
								if (conflictModeCount.cyloPlayerCount[9, 0] == 2)
								{
									conflictModeCount.cyloStats[1, 0] = conflictModeCount.cyloStats[1, 0] + (25 - (100 - conflictModeCount.cyloPlayerHealth[9]));
								}
								conflictModeCount.cyloPlayerHealth[9] = conflictModeCount.cyloPlayerHealth[9] + (100 - conflictModeCount.cyloPlayerHealth[9]);
								Destroy(gameObject);
							}
						}
					}
					
					// The energy box applies in both modes and to all ten players. Energy is set
					// straight to 100 whatever it was, so a ship already at full energy still uses
					// up the box.
					if (this.tag == "itemEnergy")
					{
						// Each player branch is a separate if, but plNum holds one value for the
						// whole call. At most one branch runs, so the box is destroyed once here.
						if (other.tag == "playerShip" && plNum == 1)
						{
							AudioSource.PlayClipAtPoint(jingle, transform.position);
							// This is an assignment, not an addition: energy 37 becomes 100, not
							// 137. This box cannot push energy past 100.
							ScoreCount.PlayerOneEnergy = 100;
							Destroy(gameObject);
						}
						
						if (other.tag == "playerShip" && plNum == 2)
						{
							AudioSource.PlayClipAtPoint(jingle, transform.position);
							ScoreCount.PlayerTwoEnergy = 100;
							Destroy(gameObject);
						}
						
						if (other.tag == "playerShip" && plNum == 3)
						{
							AudioSource.PlayClipAtPoint(jingle, transform.position);
							ScoreCount.PlayerThrEnergy = 100;
							Destroy(gameObject);
						}
						
						if (other.tag == "playerShip" && plNum == 4)
						{
							AudioSource.PlayClipAtPoint(jingle, transform.position);
							ScoreCount.PlayerForEnergy = 100;
							Destroy(gameObject);
						}
						
						if (other.tag == "playerShip" && plNum == 5)
						{
							AudioSource.PlayClipAtPoint(jingle, transform.position);
							// Players five to ten have their own energy fields, PlayerFivEnergy
							// through PlayerTenEnergy, written the same way.
							ScoreCount.PlayerFivEnergy = 100;
							Destroy(gameObject);
						}
						
						if (other.tag == "playerShip" && plNum == 6)
						{
							AudioSource.PlayClipAtPoint(jingle, transform.position);
							ScoreCount.PlayerSixEnergy = 100;
							Destroy(gameObject);
						}
						
						if (other.tag == "playerShip" && plNum == 7)
						{
							AudioSource.PlayClipAtPoint(jingle, transform.position);
							ScoreCount.PlayerSevEnergy = 100;
							Destroy(gameObject);
						}
						
						if (other.tag == "playerShip" && plNum == 8)
						{
							AudioSource.PlayClipAtPoint(jingle, transform.position);
							ScoreCount.PlayerEigEnergy = 100;
							Destroy(gameObject);
						}
						
						if (other.tag == "playerShip" && plNum == 9)
						{
							AudioSource.PlayClipAtPoint(jingle, transform.position);
							ScoreCount.PlayerNinEnergy = 100;
							Destroy(gameObject);
						}
						
						if (other.tag == "playerShip" && plNum == 10)
						{
							AudioSource.PlayClipAtPoint(jingle, transform.position);
							// PlayerTenEnergy is the last energy field. The tag loop produces no
							// player number above 10, so no branch follows this one.
							ScoreCount.PlayerTenEnergy = 100;
							Destroy(gameObject);
						}
					}
					
					//PLAYER MEGA BOXES FOR SINGLE PLAYER
					if (this.tag == "itemSuperHealth" && ScoreCount.battleConflictModeActive == false)
					{
						// Single-player super health restores both health and energy to 100, for
						// players 1 to 4 only. Other players leave the box in place.
						if (other.tag == "playerShip" && plNum == 1)
						{
							// The clip plays whether or not anything was missing. A ship already
							// at 100 health and 100 energy still uses the box.
							AudioSource.PlayClipAtPoint(jingle, transform.position);
							ScoreCount.PlayerOneHealth = 100;
							// Energy is set in the same branch as health, and neither write reads
							// the other's old value.
							ScoreCount.PlayerOneEnergy = 100;
							Destroy(gameObject);
						}
						
						if (other.tag == "playerShip" && plNum == 2)
						{
							AudioSource.PlayClipAtPoint(jingle, transform.position);
							// Example: health 20 and energy 5 both become 100 from one box. A
							// health box would only have taken health to 45.
							ScoreCount.PlayerTwoHealth = 100;
							ScoreCount.PlayerTwoEnergy = 100;
							Destroy(gameObject);
						}
						
						if (other.tag == "playerShip" && plNum == 3)
						{
							AudioSource.PlayClipAtPoint(jingle, transform.position);
							ScoreCount.PlayerThrHealth = 100;
							ScoreCount.PlayerThrEnergy = 100;
							Destroy(gameObject);
						}
						
						if (other.tag == "playerShip" && plNum == 4)
						{
							AudioSource.PlayClipAtPoint(jingle, transform.position);
							ScoreCount.PlayerForHealth = 100;
							ScoreCount.PlayerForEnergy = 100;
							Destroy(gameObject);
						}
					}
					
					//PLAYER MEGA BOXES FOR CONFLICT MODE
					if (this.tag == "itemSuperHealth" && ScoreCount.battleConflictModeActive == true)
					{
						// Conflict-mode super health sets the conflict health to 100. Energy is
						// still kept in ScoreCount in this mode. All ten players are covered.
						if (other.tag == "playerShip" && plNum == 1)
						{
							AudioSource.PlayClipAtPoint(jingle, transform.position);
							// cyloPlayerHealth[0] is assigned 100 whatever it held. A value above
							// 100 is also brought back to 100.
							conflictModeCount.cyloPlayerHealth[0] = 100;
							ScoreCount.PlayerOneEnergy = 100;
							// A flat 100 is credited to the cyloStats row chosen by
							// cyloPlayerCount, whatever the health was before: 1 selects row 0 and
							// 2 selects row 1.
							if (conflictModeCount.cyloPlayerCount[0, 0] == 1)
							{
								// Example: a ship at 90 gains 10 health yet adds 100 to cyloStats.
								// The same ship taking a health box would have added 15.
								conflictModeCount.cyloStats[0, 0] = conflictModeCount.cyloStats[0, 0] + 100;
							}
							if (conflictModeCount.cyloPlayerCount[0, 0] == 2)
							{
								conflictModeCount.cyloStats[1, 0] = conflictModeCount.cyloStats[1, 0] + 100;
							}
							// Destroy comes after both credit tests, so the box goes even when
							// neither row is credited.
							Destroy(gameObject);
						}
						
						// Player two uses index 1 of cyloPlayerHealth and cyloPlayerCount.
						if (other.tag == "playerShip" && plNum == 2)
						{
							AudioSource.PlayClipAtPoint(jingle, transform.position);
							conflictModeCount.cyloPlayerHealth[1] = 100;
							ScoreCount.PlayerTwoEnergy = 100;
							if (conflictModeCount.cyloPlayerCount[1, 0] == 1)
							{
								// cyloPlayerCount[1, 0] values other than 1 and 2 add to neither
								// row. Health and energy are still set and the box is still
								// destroyed.
								conflictModeCount.cyloStats[0, 0] = conflictModeCount.cyloStats[0, 0] + 100;
							}
							if (conflictModeCount.cyloPlayerCount[1, 0] == 2)
							{
								conflictModeCount.cyloStats[1, 0] = conflictModeCount.cyloStats[1, 0] + 100;
							}
							Destroy(gameObject);
						}
						
						if (other.tag == "playerShip" && plNum == 3)
						{
							AudioSource.PlayClipAtPoint(jingle, transform.position);
							conflictModeCount.cyloPlayerHealth[2] = 100;
							ScoreCount.PlayerThrEnergy = 100;
							if (conflictModeCount.cyloPlayerCount[2, 0] == 1)
							{
								conflictModeCount.cyloStats[0, 0] = conflictModeCount.cyloStats[0, 0] + 100;
							}
							if (conflictModeCount.cyloPlayerCount[2, 0] == 2)
							{
								conflictModeCount.cyloStats[1, 0] = conflictModeCount.cyloStats[1, 0] + 100;
							}
							Destroy(gameObject);
						}
						
						if (other.tag == "playerShip" && plNum == 4)
						{
							AudioSource.PlayClipAtPoint(jingle, transform.position);
							conflictModeCount.cyloPlayerHealth[3] = 100;
							ScoreCount.PlayerForEnergy = 100;
							if (conflictModeCount.cyloPlayerCount[3, 0] == 1)
							{
								conflictModeCount.cyloStats[0, 0] = conflictModeCount.cyloStats[0, 0] + 100;
							}
							if (conflictModeCount.cyloPlayerCount[3, 0] == 2)
							{
								conflictModeCount.cyloStats[1, 0] = conflictModeCount.cyloStats[1, 0] + 100;
							}
							Destroy(gameObject);
						}
						
						// Player five uses index 4. The mapping continues up to player ten at
						// index 9.
						if (other.tag == "playerShip" && plNum == 5)
						{
							AudioSource.PlayClipAtPoint(jingle, transform.position);
							// Energy for players five to ten is assigned in ScoreCount here, under
							// the same PlayerFiv to PlayerTen names that the energy box uses.
							conflictModeCount.cyloPlayerHealth[4] = 100;
							ScoreCount.PlayerFivEnergy = 100;
							if (conflictModeCount.cyloPlayerCount[4, 0] == 1)
							{
								conflictModeCount.cyloStats[0, 0] = conflictModeCount.cyloStats[0, 0] + 100;
							}
							if (conflictModeCount.cyloPlayerCount[4, 0] == 2)
							{
								conflictModeCount.cyloStats[1, 0] = conflictModeCount.cyloStats[1, 0] + 100;
							}
							Destroy(gameObject);
						}
						
						if (other.tag == "playerShip" && plNum == 6)
						{
							AudioSource.PlayClipAtPoint(jingle, transform.position);
							conflictModeCount.cyloPlayerHealth[5] = 100;
							ScoreCount.PlayerSixEnergy = 100;
							if (conflictModeCount.cyloPlayerCount[5, 0] == 1)
							{
								conflictModeCount.cyloStats[0, 0] = conflictModeCount.cyloStats[0, 0] + 100;
							}
							if (conflictModeCount.cyloPlayerCount[5, 0] == 2)
							{
								conflictModeCount.cyloStats[1, 0] = conflictModeCount.cyloStats[1, 0] + 100;
							}
							Destroy(gameObject);
						}
						
						if (other.tag == "playerShip" && plNum == 7)
						{
							AudioSource.PlayClipAtPoint(jingle, transform.position);
							conflictModeCount.cyloPlayerHealth[6] = 100;
							ScoreCount.PlayerSevEnergy = 100;
							if (conflictModeCount.cyloPlayerCount[6, 0] == 1)
							{
								conflictModeCount.cyloStats[0, 0] = conflictModeCount.cyloStats[0, 0] + 100;
							}
							if (conflictModeCount.cyloPlayerCount[6, 0] == 2)
							{
								conflictModeCount.cyloStats[1, 0] = conflictModeCount.cyloStats[1, 0] + 100;
							}
							Destroy(gameObject);
						}
						
						if (other.tag == "playerShip" && plNum == 8)
						{
							AudioSource.PlayClipAtPoint(jingle, transform.position);
							conflictModeCount.cyloPlayerHealth[7] = 100;
							ScoreCount.PlayerEigEnergy = 100;
							if (conflictModeCount.cyloPlayerCount[7, 0] == 1)
							{
								conflictModeCount.cyloStats[0, 0] = conflictModeCount.cyloStats[0, 0] + 100;
							}
							if (conflictModeCount.cyloPlayerCount[7, 0] == 2)
							{
								conflictModeCount.cyloStats[1, 0] = conflictModeCount.cyloStats[1, 0] + 100;
							}
							Destroy(gameObject);
						}
						
						if (other.tag == "playerShip" && plNum == 9)
						{
							AudioSource.PlayClipAtPoint(jingle, transform.position);
							// Player nine reads cyloPlayerCount[8, 0]. The super-health credit of
							// 100 is four times the 25 a health box can credit for health up to
							// 100.
							conflictModeCount.cyloPlayerHealth[8] = 100;
							ScoreCount.PlayerNinEnergy = 100;
							if (conflictModeCount.cyloPlayerCount[8, 0] == 1)
							{
								conflictModeCount.cyloStats[0, 0] = conflictModeCount.cyloStats[0, 0] + 100;
							}
							if (conflictModeCount.cyloPlayerCount[8, 0] == 2)
							{
								conflictModeCount.cyloStats[1, 0] = conflictModeCount.cyloStats[1, 0] + 100;
							}
							Destroy(gameObject);
						}
						
						if (other.tag == "playerShip" && plNum == 10)
						{
							AudioSource.PlayClipAtPoint(jingle, transform.position);
							// Player ten reads cyloPlayerCount[9, 0], the last row this block
							// reads.
							conflictModeCount.cyloPlayerHealth[9] = 100;
							ScoreCount.PlayerTenEnergy = 100;
							if (conflictModeCount.cyloPlayerCount[9, 0] == 1)
							{
								conflictModeCount.cyloStats[0, 0] = conflictModeCount.cyloStats[0, 0] + 100;
							}
							if (conflictModeCount.cyloPlayerCount[9, 0] == 2)
							{
								conflictModeCount.cyloStats[1, 0] = conflictModeCount.cyloStats[1, 0] + 100;
							}
							Destroy(gameObject);
						}
					}
					
					
					//For Single Player Box
					if (this.tag == "itemLife" && ScoreCount.battleConflictModeActive == false)
					{
						// Single-player life: gameDifficulty 0 has no cap. Difficulty 1 caps lives
						// at 6 and difficulty 2 caps them at 4, because each test is "below" the
						// cap: 5 becomes 6 on difficulty 1, but at 6 nothing happens.
						if (other.tag == "playerShip" && plNum == 1)
						{
							// Only one of the three difficulty tests can be true for a given
							// value, so lives rise by at most one per pickup. A gameDifficulty
							// other than 0, 1 or 2 matches no branch.
							if (ScoreCount.gameDifficulty == 0)
							{
								// On difficulty 0 there is no upper test, so lives rise by one for
								// every box taken.
								AudioSource.PlayClipAtPoint(jingle, transform.position);
								ScoreCount.PlayerOneLives++;
								// Destroy sits inside each difficulty branch, so a capped pickup
								// leaves the box where it is.
								Destroy(gameObject);
							}
							// When the cap is already reached, no branch runs. The box is neither
							// used nor destroyed and stays for another ship.
							if (ScoreCount.gameDifficulty == 1 && ScoreCount.PlayerOneLives < 6)
							{
								// Example on difficulty 1: lives 3 rise to 4, 5 and 6 over three
								// boxes. A fourth box finds 6 < 6 false and stays.
								AudioSource.PlayClipAtPoint(jingle, transform.position);
								ScoreCount.PlayerOneLives++;
								Destroy(gameObject);
							}
							if (ScoreCount.gameDifficulty == 2 && ScoreCount.PlayerOneLives < 4)
							{
								// Example on difficulty 2: lives 3 rise to 4, and the next box
								// stays. Lives already above the cap, such as 7, also leave the
								// box, since only values below 4 pass.
								AudioSource.PlayClipAtPoint(jingle, transform.position);
								ScoreCount.PlayerOneLives++;
								Destroy(gameObject);
							}
						}
						
						// Player two follows the same caps on PlayerTwoLives. Each of the ten
						// players has its own lives counter in ScoreCount.
						if (other.tag == "playerShip" && plNum == 2)
						{
							// gameDifficulty is not changed anywhere in this block, so all three
							// tests see the same value.
							if (ScoreCount.gameDifficulty == 0)
							{
								AudioSource.PlayClipAtPoint(jingle, transform.position);
								ScoreCount.PlayerTwoLives++;
								Destroy(gameObject);
							}
							// When a cap test fails, the clip does not play either, because the
							// sound call sits inside each branch.
							if (ScoreCount.gameDifficulty == 1 && ScoreCount.PlayerTwoLives < 6)
							{
								AudioSource.PlayClipAtPoint(jingle, transform.position);
								ScoreCount.PlayerTwoLives++;
								Destroy(gameObject);
							}
							if (ScoreCount.gameDifficulty == 2 && ScoreCount.PlayerTwoLives < 4)
							{
								AudioSource.PlayClipAtPoint(jingle, transform.position);
								ScoreCount.PlayerTwoLives++;
								Destroy(gameObject);
							}
						}
						
						if (other.tag == "playerShip" && plNum == 3)
						{
							if (ScoreCount.gameDifficulty == 0)
							{
								AudioSource.PlayClipAtPoint(jingle, transform.position);
								ScoreCount.PlayerThrLives++;
								Destroy(gameObject);
							}
							if (ScoreCount.gameDifficulty == 1 && ScoreCount.PlayerThrLives < 6)
							{
								AudioSource.PlayClipAtPoint(jingle, transform.position);
								ScoreCount.PlayerThrLives++;
								Destroy(gameObject);
							}
							if (ScoreCount.gameDifficulty == 2 && ScoreCount.PlayerThrLives < 4)
							{
								AudioSource.PlayClipAtPoint(jingle, transform.position);
								ScoreCount.PlayerThrLives++;
								Destroy(gameObject);
							}
						}
						
						if (other.tag == "playerShip" && plNum == 4)
						{
							if (ScoreCount.gameDifficulty == 0)
							{
								AudioSource.PlayClipAtPoint(jingle, transform.position);
								ScoreCount.PlayerForLives++;
								Destroy(gameObject);
							}
							if (ScoreCount.gameDifficulty == 1 && ScoreCount.PlayerForLives < 6)
							{
								AudioSource.PlayClipAtPoint(jingle, transform.position);
								ScoreCount.PlayerForLives++;
								Destroy(gameObject);
							}
							if (ScoreCount.gameDifficulty == 2 && ScoreCount.PlayerForLives < 4)
							{
								AudioSource.PlayClipAtPoint(jingle, transform.position);
								ScoreCount.PlayerForLives++;
								Destroy(gameObject);
							}
						}
						
						// Players 5 to 10 have life boxes in single-player mode too, unlike health
						// and score boxes.
						if (other.tag == "playerShip" && plNum == 5)
						{
							// A player-five ship takes this branch only in single-player mode. In
							// conflict mode the conflict life block below handles it.
							if (ScoreCount.gameDifficulty == 0)
							{
								AudioSource.PlayClipAtPoint(jingle, transform.position);
								ScoreCount.PlayerFivLives++;
								Destroy(gameObject);
							}
							if (ScoreCount.gameDifficulty == 1 && ScoreCount.PlayerFivLives < 6)
							{
								AudioSource.PlayClipAtPoint(jingle, transform.position);
								ScoreCount.PlayerFivLives++;
								Destroy(gameObject);
							}
							if (ScoreCount.gameDifficulty == 2 && ScoreCount.PlayerFivLives < 4)
							{
								AudioSource.PlayClipAtPoint(jingle, transform.position);
								ScoreCount.PlayerFivLives++;
								Destroy(gameObject);
							}
						}
						
						if (other.tag == "playerShip" && plNum == 6)
						{
							if (ScoreCount.gameDifficulty == 0)
							{
								AudioSource.PlayClipAtPoint(jingle, transform.position);
								ScoreCount.PlayerSixLives++;
								Destroy(gameObject);
							}
							if (ScoreCount.gameDifficulty == 1 && ScoreCount.PlayerSixLives < 6)
							{
								AudioSource.PlayClipAtPoint(jingle, transform.position);
								ScoreCount.PlayerSixLives++;
								Destroy(gameObject);
							}
							if (ScoreCount.gameDifficulty == 2 && ScoreCount.PlayerSixLives < 4)
							{
								AudioSource.PlayClipAtPoint(jingle, transform.position);
								ScoreCount.PlayerSixLives++;
								Destroy(gameObject);
							}
						}
						
						if (other.tag == "playerShip" && plNum == 7)
						{
							if (ScoreCount.gameDifficulty == 0)
							{
								AudioSource.PlayClipAtPoint(jingle, transform.position);
								ScoreCount.PlayerSevLives++;
								Destroy(gameObject);
							}
							if (ScoreCount.gameDifficulty == 1 && ScoreCount.PlayerSevLives < 6)
							{
								AudioSource.PlayClipAtPoint(jingle, transform.position);
								ScoreCount.PlayerSevLives++;
								Destroy(gameObject);
							}
							if (ScoreCount.gameDifficulty == 2 && ScoreCount.PlayerSevLives < 4)
							{
								AudioSource.PlayClipAtPoint(jingle, transform.position);
								ScoreCount.PlayerSevLives++;
								Destroy(gameObject);
							}
						}
						
						if (other.tag == "playerShip" && plNum == 8)
						{
							if (ScoreCount.gameDifficulty == 0)
							{
								AudioSource.PlayClipAtPoint(jingle, transform.position);
								ScoreCount.PlayerEigLives++;
								Destroy(gameObject);
							}
							if (ScoreCount.gameDifficulty == 1 && ScoreCount.PlayerEigLives < 6)
							{
								AudioSource.PlayClipAtPoint(jingle, transform.position);
								ScoreCount.PlayerEigLives++;
								Destroy(gameObject);
							}
							if (ScoreCount.gameDifficulty == 2 && ScoreCount.PlayerEigLives < 4)
							{
								AudioSource.PlayClipAtPoint(jingle, transform.position);
								ScoreCount.PlayerEigLives++;
								Destroy(gameObject);
							}
						}
						
						if (other.tag == "playerShip" && plNum == 9)
						{
							if (ScoreCount.gameDifficulty == 0)
							{
								AudioSource.PlayClipAtPoint(jingle, transform.position);
								ScoreCount.PlayerNinLives++;
								Destroy(gameObject);
							}
							if (ScoreCount.gameDifficulty == 1 && ScoreCount.PlayerNinLives < 6)
							{
								AudioSource.PlayClipAtPoint(jingle, transform.position);
								ScoreCount.PlayerNinLives++;
								Destroy(gameObject);
							}
							if (ScoreCount.gameDifficulty == 2 && ScoreCount.PlayerNinLives < 4)
							{
								AudioSource.PlayClipAtPoint(jingle, transform.position);
								ScoreCount.PlayerNinLives++;
								Destroy(gameObject);
							}
						}
						
						if (other.tag == "playerShip" && plNum == 10)
						{
							if (ScoreCount.gameDifficulty == 0)
							{
								// Player ten is the last branch. A box left in place by a cap
								// remains for whichever ship touches it next.
								AudioSource.PlayClipAtPoint(jingle, transform.position);
								ScoreCount.PlayerTenLives++;
								Destroy(gameObject);
							}
							if (ScoreCount.gameDifficulty == 1 && ScoreCount.PlayerTenLives < 6)
							{
								AudioSource.PlayClipAtPoint(jingle, transform.position);
								ScoreCount.PlayerTenLives++;
								Destroy(gameObject);
							}
							if (ScoreCount.gameDifficulty == 2 && ScoreCount.PlayerTenLives < 4)
							{
								AudioSource.PlayClipAtPoint(jingle, transform.position);
								ScoreCount.PlayerTenLives++;
								Destroy(gameObject);
							}
						}
					}
					
					//For Conflict Mode Box
					if (this.tag == "itemLife" && ScoreCount.battleConflictModeActive == true)
					{
						// Conflict-mode lives still go to ScoreCount. The grant is gated on
						// cyloStats[row, 0] being above 0, where row is cyloPlayerCount[0, 0] - 1.
						// That entry must therefore be at least 1: a 0 would index row -1 and
						// throw. When the stat is 0 or less, the box stays.
						if (other.tag == "playerShip" && plNum == 1 && conflictModeCount.cyloStats[conflictModeCount.cyloPlayerCount[0, 0] - 1, 0] > 0)
						{
							// Example: cyloPlayerCount[0, 0] is 2, so row 1 is read. With
							// cyloStats[1, 0] at 15 the test passes and a life is added. Nothing
							// here lowers that stat, so later boxes also pass while it stays above
							// 0.
							AudioSource.PlayClipAtPoint(jingle, transform.position);
							ScoreCount.PlayerOneLives++;
							Destroy(gameObject);
						}

						// Player two reads cyloPlayerCount[1, 0] to choose the cyloStats row. The
						// same row rule as player one applies.
						if (other.tag == "playerShip" && plNum == 2 && conflictModeCount.cyloStats[conflictModeCount.cyloPlayerCount[1, 0] - 1, 0] > 0)
						{
							// && stops at the first false operand, so the cyloStats read only
							// happens once plNum is 2. Another player's count entry is never read
							// in this branch.
							AudioSource.PlayClipAtPoint(jingle, transform.position);
							ScoreCount.PlayerTwoLives++;
							Destroy(gameObject);
						}

						// Player three reads cyloPlayerCount[2, 0].
						if (other.tag == "playerShip" && plNum == 3 && conflictModeCount.cyloStats[conflictModeCount.cyloPlayerCount[2, 0] - 1, 0] > 0)
						{
							AudioSource.PlayClipAtPoint(jingle, transform.position);
							ScoreCount.PlayerThrLives++;
							Destroy(gameObject);
						}

						// An entry of 1 reads row 0. An entry larger than the number of cyloStats
						// rows raises an IndexOutOfRangeException at this test, and the rest of
						// the method does not run.
						if (other.tag == "playerShip" && plNum == 4 && conflictModeCount.cyloStats[conflictModeCount.cyloPlayerCount[3, 0] - 1, 0] > 0)
						{
							AudioSource.PlayClipAtPoint(jingle, transform.position);
							ScoreCount.PlayerForLives++;
							Destroy(gameObject);
						}

						if (other.tag == "playerShip" && plNum == 5 && conflictModeCount.cyloStats[conflictModeCount.cyloPlayerCount[4, 0] - 1, 0] > 0)
						{
							// Lives for players five to ten go to the ScoreCount fields
							// PlayerFivLives to PlayerTenLives, the same fields the single-player
							// block raises.
							AudioSource.PlayClipAtPoint(jingle, transform.position);
							ScoreCount.PlayerFivLives++;
							Destroy(gameObject);
						}

						if (other.tag == "playerShip" && plNum == 6 && conflictModeCount.cyloStats[conflictModeCount.cyloPlayerCount[5, 0] - 1, 0] > 0)
						{
							AudioSource.PlayClipAtPoint(jingle, transform.position);
							ScoreCount.PlayerSixLives++;
							Destroy(gameObject);
						}

						if (other.tag == "playerShip" && plNum == 7 && conflictModeCount.cyloStats[conflictModeCount.cyloPlayerCount[6, 0] - 1, 0] > 0)
						{
							AudioSource.PlayClipAtPoint(jingle, transform.position);
							ScoreCount.PlayerSevLives++;
							Destroy(gameObject);
						}

						if (other.tag == "playerShip" && plNum == 8 && conflictModeCount.cyloStats[conflictModeCount.cyloPlayerCount[7, 0] - 1, 0] > 0)
						{
							AudioSource.PlayClipAtPoint(jingle, transform.position);
							ScoreCount.PlayerEigLives++;
							Destroy(gameObject);
						}

						if (other.tag == "playerShip" && plNum == 9 && conflictModeCount.cyloStats[conflictModeCount.cyloPlayerCount[8, 0] - 1, 0] > 0)
						{
							AudioSource.PlayClipAtPoint(jingle, transform.position);
							ScoreCount.PlayerNinLives++;
							Destroy(gameObject);
						}

						// Player ten reads cyloPlayerCount[9, 0]. No difficulty cap applies in
						// conflict mode.
						if (other.tag == "playerShip" && plNum == 10 && conflictModeCount.cyloStats[conflictModeCount.cyloPlayerCount[9, 0] - 1, 0] > 0)
						{
							AudioSource.PlayClipAtPoint(jingle, transform.position);
							// Player ten's life also goes to ScoreCount.PlayerTenLives, not to a
							// conflict array.
							ScoreCount.PlayerTenLives++;
							Destroy(gameObject);
						}
					}
					
					//SINGLE PLAYER MEGA BOX
					if (this.tag == "itemDarkEnergy" && ScoreCount.battleConflictModeActive == false)
					{
						// Single-player dark energy (players 1 to 4) sets EnergySwitch to 2 and
						// DarkEnergyBonus to 5, and refills energy to 100. A repeat pickup resets
						// the bonus to 5 rather than adding to it.
						if (other.tag == "playerShip" && plNum == 1)
						{
							AudioSource.PlayClipAtPoint(jingle, transform.position);
							ScoreCount.PlayerOneEnergySwitch = 2;
							ScoreCount.PlayerOneDarkEnergyBonus = 5;
							ScoreCount.PlayerOneEnergy = 100;
							Destroy(gameObject);
						}
						
						if (other.tag == "playerShip" && plNum == 2)
						{
							// Player two gets its own EnergySwitch and DarkEnergyBonus fields, and
							// nothing here touches another player's values.
							AudioSource.PlayClipAtPoint(jingle, transform.position);
							ScoreCount.PlayerTwoEnergySwitch = 2;
							ScoreCount.PlayerTwoDarkEnergyBonus = 5;
							ScoreCount.PlayerTwoEnergy = 100;
							Destroy(gameObject);
						}
						
						if (other.tag == "playerShip" && plNum == 3)
						{
							AudioSource.PlayClipAtPoint(jingle, transform.position);
							ScoreCount.PlayerThrEnergySwitch = 2;
							ScoreCount.PlayerThrDarkEnergyBonus = 5;
							ScoreCount.PlayerThrEnergy = 100;
							Destroy(gameObject);
						}
						
						if (other.tag == "playerShip" && plNum == 4)
						{
							AudioSource.PlayClipAtPoint(jingle, transform.position);
							// Player four's switch, bonus and energy are set in that order. No
							// write reads another, so the order does not change the result.
							ScoreCount.PlayerForEnergySwitch = 2;
							ScoreCount.PlayerForDarkEnergyBonus = 5;
							ScoreCount.PlayerForEnergy = 100;
							Destroy(gameObject);
						}
					}
					
					// In conflict mode this box is removed with no effect and no sound. There is
					// no player-number test, so any "playerShip" collider removes it.
					if (this.tag == "itemDarkEnergy" && ScoreCount.battleConflictModeActive == true)
					{
						// No clip plays on this path, unlike every other branch in this method
						// that destroys a box.
						Destroy(gameObject);
					}
					
					//NEW MEGA BOXES FOR SHIELDS
					if (this.tag == "itemForceShield")
					{
						// Force shield writes shield slot 0 with a count of 100. Each shield box
						// writes only its own slot, so a shield from another box stays active
						// alongside it. A repeat pickup resets the count to the full value rather
						// than adding.
						if (other.tag == "playerShip" && plNum == 1)
						{
							AudioSource.PlayClipAtPoint(jingle, transform.position);
							// The shield arrays must hold at least 4 entries for every player,
							// since slots 0 to 3 are written below.
							ScoreCount.PlayerOneShieldBool[0] = true;
							// Example: a player whose slot 0 count is 35 takes another force
							// shield, and the count goes back to 100, not 135.
							ScoreCount.PlayerOneShieldCount[0] = 100;
							Destroy(gameObject);
						}
						
						if (other.tag == "playerShip" && plNum == 2)
						{
							AudioSource.PlayClipAtPoint(jingle, transform.position);
							ScoreCount.PlayerTwoShieldBool[0] = true;
							ScoreCount.PlayerTwoShieldCount[0] = 100;
							Destroy(gameObject);
						}
						
						if (other.tag == "playerShip" && plNum == 3)
						{
							AudioSource.PlayClipAtPoint(jingle, transform.position);
							ScoreCount.PlayerThrShieldBool[0] = true;
							ScoreCount.PlayerThrShieldCount[0] = 100;
							Destroy(gameObject);
						}
						
						if (other.tag == "playerShip" && plNum == 4)
						{
							AudioSource.PlayClipAtPoint(jingle, transform.position);
							ScoreCount.PlayerForShieldBool[0] = true;
							ScoreCount.PlayerForShieldCount[0] = 100;
							Destroy(gameObject);
						}
						
						if (other.tag == "playerShip" && plNum == 5)
						{
							AudioSource.PlayClipAtPoint(jingle, transform.position);
							// Shields for players five to ten work the same way, each with its own
							// ShieldBool and ShieldCount arrays.
							ScoreCount.PlayerFivShieldBool[0] = true;
							ScoreCount.PlayerFivShieldCount[0] = 100;
							Destroy(gameObject);
						}
						
						if (other.tag == "playerShip" && plNum == 6)
						{
							AudioSource.PlayClipAtPoint(jingle, transform.position);
							ScoreCount.PlayerSixShieldBool[0] = true;
							ScoreCount.PlayerSixShieldCount[0] = 100;
							Destroy(gameObject);
						}
						
						if (other.tag == "playerShip" && plNum == 7)
						{
							AudioSource.PlayClipAtPoint(jingle, transform.position);
							ScoreCount.PlayerSevShieldBool[0] = true;
							ScoreCount.PlayerSevShieldCount[0] = 100;
							Destroy(gameObject);
						}
						
						if (other.tag == "playerShip" && plNum == 8)
						{
							AudioSource.PlayClipAtPoint(jingle, transform.position);
							ScoreCount.PlayerEigShieldBool[0] = true;
							ScoreCount.PlayerEigShieldCount[0] = 100;
							Destroy(gameObject);
						}
						
						if (other.tag == "playerShip" && plNum == 9)
						{
							AudioSource.PlayClipAtPoint(jingle, transform.position);
							ScoreCount.PlayerNinShieldBool[0] = true;
							ScoreCount.PlayerNinShieldCount[0] = 100;
							Destroy(gameObject);
						}
						
						if (other.tag == "playerShip" && plNum == 10)
						{
							AudioSource.PlayClipAtPoint(jingle, transform.position);
							// PlayerTenShieldBool and PlayerTenShieldCount are written like the
							// other nine players' arrays.
							ScoreCount.PlayerTenShieldBool[0] = true;
							ScoreCount.PlayerTenShieldCount[0] = 100;
							Destroy(gameObject);
						}
					}
					
					// Mega shield uses shield slot 1 with a count of 100, in both modes, for all
					// ten players.
					if (this.tag == "itemMegaShield")
					{
						if (other.tag == "playerShip" && plNum == 1)
						{
							AudioSource.PlayClipAtPoint(jingle, transform.position);
							// Example: a force shield at count 60 in slot 0 keeps its 60 when a
							// mega shield sets slot 1 to 100. The two slots are independent.
							ScoreCount.PlayerOneShieldBool[1] = true;
							ScoreCount.PlayerOneShieldCount[1] = 100;
							Destroy(gameObject);
						}
						
						if (other.tag == "playerShip" && plNum == 2)
						{
							AudioSource.PlayClipAtPoint(jingle, transform.position);
							ScoreCount.PlayerTwoShieldBool[1] = true;
							ScoreCount.PlayerTwoShieldCount[1] = 100;
							Destroy(gameObject);
						}
						
						if (other.tag == "playerShip" && plNum == 3)
						{
							AudioSource.PlayClipAtPoint(jingle, transform.position);
							ScoreCount.PlayerThrShieldBool[1] = true;
							ScoreCount.PlayerThrShieldCount[1] = 100;
							Destroy(gameObject);
						}
						
						if (other.tag == "playerShip" && plNum == 4)
						{
							AudioSource.PlayClipAtPoint(jingle, transform.position);
							ScoreCount.PlayerForShieldBool[1] = true;
							ScoreCount.PlayerForShieldCount[1] = 100;
							Destroy(gameObject);
						}
						
						if (other.tag == "playerShip" && plNum == 5)
						{
							AudioSource.PlayClipAtPoint(jingle, transform.position);
							ScoreCount.PlayerFivShieldBool[1] = true;
							ScoreCount.PlayerFivShieldCount[1] = 100;
							Destroy(gameObject);
						}
						
						if (other.tag == "playerShip" && plNum == 6)
						{
							AudioSource.PlayClipAtPoint(jingle, transform.position);
							ScoreCount.PlayerSixShieldBool[1] = true;
							ScoreCount.PlayerSixShieldCount[1] = 100;
							Destroy(gameObject);
						}
						
						if (other.tag == "playerShip" && plNum == 7)
						{
							AudioSource.PlayClipAtPoint(jingle, transform.position);
							ScoreCount.PlayerSevShieldBool[1] = true;
							ScoreCount.PlayerSevShieldCount[1] = 100;
							Destroy(gameObject);
						}
						
						if (other.tag == "playerShip" && plNum == 8)
						{
							AudioSource.PlayClipAtPoint(jingle, transform.position);
							ScoreCount.PlayerEigShieldBool[1] = true;
							ScoreCount.PlayerEigShieldCount[1] = 100;
							Destroy(gameObject);
						}
						
						if (other.tag == "playerShip" && plNum == 9)
						{
							AudioSource.PlayClipAtPoint(jingle, transform.position);
							ScoreCount.PlayerNinShieldBool[1] = true;
							ScoreCount.PlayerNinShieldCount[1] = 100;
							Destroy(gameObject);
						}
						
						if (other.tag == "playerShip" && plNum == 10)
						{
							AudioSource.PlayClipAtPoint(jingle, transform.position);
							ScoreCount.PlayerTenShieldBool[1] = true;
							ScoreCount.PlayerTenShieldCount[1] = 100;
							Destroy(gameObject);
						}
					}
					
					// Phase shield uses shield slot 2 with a count of 20, a fifth of the force and
					// mega shield value.
					if (this.tag == "itemPhaseShield")
					{
						if (other.tag == "playerShip" && plNum == 1)
						{
							AudioSource.PlayClipAtPoint(jingle, transform.position);
							// The shield boxes read neither the mode flag nor the weapon slots, so
							// they can be taken at any time.
							ScoreCount.PlayerOneShieldBool[2] = true;
							ScoreCount.PlayerOneShieldCount[2] = 20;
							Destroy(gameObject);
						}
						
						if (other.tag == "playerShip" && plNum == 2)
						{
							AudioSource.PlayClipAtPoint(jingle, transform.position);
							ScoreCount.PlayerTwoShieldBool[2] = true;
							ScoreCount.PlayerTwoShieldCount[2] = 20;
							Destroy(gameObject);
						}
						
						if (other.tag == "playerShip" && plNum == 3)
						{
							AudioSource.PlayClipAtPoint(jingle, transform.position);
							ScoreCount.PlayerThrShieldBool[2] = true;
							ScoreCount.PlayerThrShieldCount[2] = 20;
							Destroy(gameObject);
						}
						
						if (other.tag == "playerShip" && plNum == 4)
						{
							AudioSource.PlayClipAtPoint(jingle, transform.position);
							ScoreCount.PlayerForShieldBool[2] = true;
							ScoreCount.PlayerForShieldCount[2] = 20;
							Destroy(gameObject);
						}
						
						if (other.tag == "playerShip" && plNum == 5)
						{
							AudioSource.PlayClipAtPoint(jingle, transform.position);
							ScoreCount.PlayerFivShieldBool[2] = true;
							ScoreCount.PlayerFivShieldCount[2] = 20;
							Destroy(gameObject);
						}
						
						if (other.tag == "playerShip" && plNum == 6)
						{
							AudioSource.PlayClipAtPoint(jingle, transform.position);
							ScoreCount.PlayerSixShieldBool[2] = true;
							ScoreCount.PlayerSixShieldCount[2] = 20;
							Destroy(gameObject);
						}
						
						if (other.tag == "playerShip" && plNum == 7)
						{
							AudioSource.PlayClipAtPoint(jingle, transform.position);
							ScoreCount.PlayerSevShieldBool[2] = true;
							ScoreCount.PlayerSevShieldCount[2] = 20;
							Destroy(gameObject);
						}
						
						if (other.tag == "playerShip" && plNum == 8)
						{
							AudioSource.PlayClipAtPoint(jingle, transform.position);
							ScoreCount.PlayerEigShieldBool[2] = true;
							ScoreCount.PlayerEigShieldCount[2] = 20;
							Destroy(gameObject);
						}
						
						if (other.tag == "playerShip" && plNum == 9)
						{
							AudioSource.PlayClipAtPoint(jingle, transform.position);
							ScoreCount.PlayerNinShieldBool[2] = true;
							ScoreCount.PlayerNinShieldCount[2] = 20;
							Destroy(gameObject);
						}
						
						if (other.tag == "playerShip" && plNum == 10)
						{
							AudioSource.PlayClipAtPoint(jingle, transform.position);
							ScoreCount.PlayerTenShieldBool[2] = true;
							ScoreCount.PlayerTenShieldCount[2] = 20;
							Destroy(gameObject);
						}
					}
					
					// Absorber uses shield slot 3 with a count of 20, the highest shield slot
					// written here.
					if (this.tag == "itemAbsorber")
					{
						if (other.tag == "playerShip" && plNum == 1)
						{
							AudioSource.PlayClipAtPoint(jingle, transform.position);
							// Slot 3 is written only by this box, while slots 0, 1 and 2 belong to
							// the force, mega and phase boxes.
							ScoreCount.PlayerOneShieldBool[3] = true;
							ScoreCount.PlayerOneShieldCount[3] = 20;
							Destroy(gameObject);
						}
						
						if (other.tag == "playerShip" && plNum == 2)
						{
							AudioSource.PlayClipAtPoint(jingle, transform.position);
							ScoreCount.PlayerTwoShieldBool[3] = true;
							ScoreCount.PlayerTwoShieldCount[3] = 20;
							Destroy(gameObject);
						}
						
						if (other.tag == "playerShip" && plNum == 3)
						{
							AudioSource.PlayClipAtPoint(jingle, transform.position);
							ScoreCount.PlayerThrShieldBool[3] = true;
							ScoreCount.PlayerThrShieldCount[3] = 20;
							Destroy(gameObject);
						}
						
						if (other.tag == "playerShip" && plNum == 4)
						{
							AudioSource.PlayClipAtPoint(jingle, transform.position);
							ScoreCount.PlayerForShieldBool[3] = true;
							ScoreCount.PlayerForShieldCount[3] = 20;
							Destroy(gameObject);
						}
						
						if (other.tag == "playerShip" && plNum == 5)
						{
							AudioSource.PlayClipAtPoint(jingle, transform.position);
							ScoreCount.PlayerFivShieldBool[3] = true;
							ScoreCount.PlayerFivShieldCount[3] = 20;
							Destroy(gameObject);
						}
						
						if (other.tag == "playerShip" && plNum == 6)
						{
							AudioSource.PlayClipAtPoint(jingle, transform.position);
							ScoreCount.PlayerSixShieldBool[3] = true;
							ScoreCount.PlayerSixShieldCount[3] = 20;
							Destroy(gameObject);
						}
						
						if (other.tag == "playerShip" && plNum == 7)
						{
							AudioSource.PlayClipAtPoint(jingle, transform.position);
							ScoreCount.PlayerSevShieldBool[3] = true;
							ScoreCount.PlayerSevShieldCount[3] = 20;
							Destroy(gameObject);
						}
						
						if (other.tag == "playerShip" && plNum == 8)
						{
							AudioSource.PlayClipAtPoint(jingle, transform.position);
							ScoreCount.PlayerEigShieldBool[3] = true;
							ScoreCount.PlayerEigShieldCount[3] = 20;
							Destroy(gameObject);
						}
						
						if (other.tag == "playerShip" && plNum == 9)
						{
							AudioSource.PlayClipAtPoint(jingle, transform.position);
							ScoreCount.PlayerNinShieldBool[3] = true;
							ScoreCount.PlayerNinShieldCount[3] = 20;
							Destroy(gameObject);
						}
						
						if (other.tag == "playerShip" && plNum == 10)
						{
							AudioSource.PlayClipAtPoint(jingle, transform.position);
							ScoreCount.PlayerTenShieldBool[3] = true;
							ScoreCount.PlayerTenShieldCount[3] = 20;
							Destroy(gameObject);
						}
					}
					
					//SINGLE PLAYER MEGA BOX
					if (this.tag == "itemFleet")
					{
						// The fleet box reacts to player one only and grants nothing beyond the
						// sound. Players 2 to 10 leave it in place.
						if (other.tag == "playerShip" && plNum == 1)
						{
							AudioSource.PlayClipAtPoint(jingle, transform.position);
							// The block has no mode test, so plNum 1 is the only number accepted,
							// in either mode.
							Destroy(gameObject);
						}
					}
					
					//NEW MEGA BOXES FOR WEAPONS (SHORT RANGE)
					if (this.tag == "itemShortRange" && ScoreCount.battleConflictModeActive == false)
					{
						// Short range returns the player to weapon slot 0. Slot 0 is set and every
						// other slot is cleared with its count zeroed; count[0] itself is not
						// changed. Single-player mode covers players 1 to 4.
						if (other.tag == "playerShip" && plNum == 1)
						{
							AudioSource.PlayClipAtPoint(jingle, transform.position);
							// The loop runs over WeaponBool.Length but also indexes WeaponCount
							// with the same i. WeaponCount must therefore be at least as long as
							// WeaponBool.
							for (int i = 0; i < ScoreCount.PlayerOneWeaponBool.Length; i++)
							{
								// Example with 14 slots: pass 0 sets slot 0, and passes 1 to 13
								// clear the rest. A player holding flames in slot 3 with count 6
								// ends with only slot 0 set and count[3] at 0.
								if (i == 0)
								{
									// This branch has no slot-0 test, so the box is used up
									// whatever weapon the player holds.
									ScoreCount.PlayerOneWeaponBool[0] = true;
									Destroy(gameObject);
								}
								if (i != 0)
								{
									// This box never writes count[0], so whatever count[0] held
									// before is kept. The special-weapon boxes, by contrast, zero
									// it.
									ScoreCount.PlayerOneWeaponBool[i] = false;
									ScoreCount.PlayerOneWeaponCount[i] = 0;
									// The hyperglow flag is written once per non-zero slot.
									// Repeating the same false value leaves the same end state as
									// writing it once.
									playerFireRight.playerOneHyperglowActive = false;
									// Destroy runs on every pass of the loop, and each call names
									// the same box.
									Destroy(gameObject);
								}
							}
						}
						
						if (other.tag == "playerShip" && plNum == 2)
						{
							// Player two's box is also used up whatever weapon is held.
							AudioSource.PlayClipAtPoint(jingle, transform.position);
							for (int i = 0; i < ScoreCount.PlayerTwoWeaponBool.Length; i++)
							{
								if (i == 0)
								{
									ScoreCount.PlayerTwoWeaponBool[0] = true;
									Destroy(gameObject);
								}
								if (i != 0)
								{
									// If PlayerTwoWeaponBool had a single entry, this branch would
									// never run and the hyperglow flag would keep its value.
									ScoreCount.PlayerTwoWeaponBool[i] = false;
									ScoreCount.PlayerTwoWeaponCount[i] = 0;
									// Player two clears the flag on playerTwoFireRight. Each
									// player has its own single-player fire class.
									playerTwoFireRight.playerTwoHyperglowActive = false;
									Destroy(gameObject);
								}
							}
						}
						
						if (other.tag == "playerShip" && plNum == 3)
						{
							AudioSource.PlayClipAtPoint(jingle, transform.position);
							for (int i = 0; i < ScoreCount.PlayerThrWeaponBool.Length; i++)
							{
								if (i == 0)
								{
									ScoreCount.PlayerThrWeaponBool[0] = true;
									Destroy(gameObject);
								}
								if (i != 0)
								{
									ScoreCount.PlayerThrWeaponBool[i] = false;
									ScoreCount.PlayerThrWeaponCount[i] = 0;
									playerThrFireRight.playerThrHyperglowActive = false;
									Destroy(gameObject);
								}
							}
						}
						
						if (other.tag == "playerShip" && plNum == 4)
						{
							AudioSource.PlayClipAtPoint(jingle, transform.position);
							for (int i = 0; i < ScoreCount.PlayerForWeaponBool.Length; i++)
							{
								if (i == 0)
								{
									ScoreCount.PlayerForWeaponBool[0] = true;
									Destroy(gameObject);
								}
								if (i != 0)
								{
									ScoreCount.PlayerForWeaponBool[i] = false;
									ScoreCount.PlayerForWeaponCount[i] = 0;
									playerForFireRight.playerForHyperglowActive = false;
									Destroy(gameObject);
								}
							}
						}
					}
					
					// Conflict-mode short range covers all ten players. It clears the hyperglow
					// flag on the PlayerXConflictFireRight classes instead of the single-player
					// ones.
					if (this.tag == "itemShortRange" && ScoreCount.battleConflictModeActive == true)
					{
						if (other.tag == "playerShip" && plNum == 1)
						{
							AudioSource.PlayClipAtPoint(jingle, transform.position);
							for (int i = 0; i < ScoreCount.PlayerOneWeaponBool.Length; i++)
							{
								if (i == 0)
								{
									// Slot 0 ending true is what lets the special-weapon boxes
									// below be taken again, since they all require it.
									ScoreCount.PlayerOneWeaponBool[0] = true;
									Destroy(gameObject);
								}
								if (i != 0)
								{
									ScoreCount.PlayerOneWeaponBool[i] = false;
									ScoreCount.PlayerOneWeaponCount[i] = 0;
									PlayerOneConflictFireRight.playerOneHyperglowActive = false;
									Destroy(gameObject);
								}
							}
						}
						
						if (other.tag == "playerShip" && plNum == 2)
						{
							AudioSource.PlayClipAtPoint(jingle, transform.position);
							for (int i = 0; i < ScoreCount.PlayerTwoWeaponBool.Length; i++)
							{
								if (i == 0)
								{
									ScoreCount.PlayerTwoWeaponBool[0] = true;
									Destroy(gameObject);
								}
								if (i != 0)
								{
									ScoreCount.PlayerTwoWeaponBool[i] = false;
									ScoreCount.PlayerTwoWeaponCount[i] = 0;
									PlayerTwoConflictFireRight.playerTwoHyperglowActive = false;
									Destroy(gameObject);
								}
							}
						}
						
						if (other.tag == "playerShip" && plNum == 3)
						{
							AudioSource.PlayClipAtPoint(jingle, transform.position);
							for (int i = 0; i < ScoreCount.PlayerThrWeaponBool.Length; i++)
							{
								if (i == 0)
								{
									ScoreCount.PlayerThrWeaponBool[0] = true;
									Destroy(gameObject);
								}
								if (i != 0)
								{
									ScoreCount.PlayerThrWeaponBool[i] = false;
									ScoreCount.PlayerThrWeaponCount[i] = 0;
									PlayerThrConflictFireRight.playerThrHyperglowActive = false;
									Destroy(gameObject);
								}
							}
						}
						
						if (other.tag == "playerShip" && plNum == 4)
						{
							AudioSource.PlayClipAtPoint(jingle, transform.position);
							for (int i = 0; i < ScoreCount.PlayerForWeaponBool.Length; i++)
							{
								if (i == 0)
								{
									ScoreCount.PlayerForWeaponBool[0] = true;
									Destroy(gameObject);
								}
								if (i != 0)
								{
									ScoreCount.PlayerForWeaponBool[i] = false;
									ScoreCount.PlayerForWeaponCount[i] = 0;
									PlayerForConflictFireRight.playerForHyperglowActive = false;
									Destroy(gameObject);
								}
							}
						}
						
						// Players five to ten can take a short-range box only in conflict mode.
						// The single-player block has no branch for them, so there the box stays.
						if (other.tag == "playerShip" && plNum == 5)
						{
							AudioSource.PlayClipAtPoint(jingle, transform.position);
							for (int i = 0; i < ScoreCount.PlayerFivWeaponBool.Length; i++)
							{
								if (i == 0)
								{
									ScoreCount.PlayerFivWeaponBool[0] = true;
									Destroy(gameObject);
								}
								if (i != 0)
								{
									ScoreCount.PlayerFivWeaponBool[i] = false;
									ScoreCount.PlayerFivWeaponCount[i] = 0;
									PlayerFivConflictFireRight.playerFivHyperglowActive = false;
									Destroy(gameObject);
								}
							}
						}
						
						if (other.tag == "playerShip" && plNum == 6)
						{
							AudioSource.PlayClipAtPoint(jingle, transform.position);
							for (int i = 0; i < ScoreCount.PlayerSixWeaponBool.Length; i++)
							{
								if (i == 0)
								{
									ScoreCount.PlayerSixWeaponBool[0] = true;
									Destroy(gameObject);
								}
								if (i != 0)
								{
									ScoreCount.PlayerSixWeaponBool[i] = false;
									ScoreCount.PlayerSixWeaponCount[i] = 0;
									PlayerSixConflictFireRight.playerSixHyperglowActive = false;
									Destroy(gameObject);
								}
							}
						}
						
						if (other.tag == "playerShip" && plNum == 7)
						{
							AudioSource.PlayClipAtPoint(jingle, transform.position);
							for (int i = 0; i < ScoreCount.PlayerSevWeaponBool.Length; i++)
							{
								if (i == 0)
								{
									ScoreCount.PlayerSevWeaponBool[0] = true;
									Destroy(gameObject);
								}
								if (i != 0)
								{
									ScoreCount.PlayerSevWeaponBool[i] = false;
									ScoreCount.PlayerSevWeaponCount[i] = 0;
									PlayerSevConflictFireRight.playerSevHyperglowActive = false;
									Destroy(gameObject);
								}
							}
						}
						
						if (other.tag == "playerShip" && plNum == 8)
						{
							AudioSource.PlayClipAtPoint(jingle, transform.position);
							for (int i = 0; i < ScoreCount.PlayerEigWeaponBool.Length; i++)
							{
								if (i == 0)
								{
									ScoreCount.PlayerEigWeaponBool[0] = true;
									Destroy(gameObject);
								}
								if (i != 0)
								{
									ScoreCount.PlayerEigWeaponBool[i] = false;
									ScoreCount.PlayerEigWeaponCount[i] = 0;
									PlayerEigConflictFireRight.playerEigHyperglowActive = false;
									Destroy(gameObject);
								}
							}
						}
						
						if (other.tag == "playerShip" && plNum == 9)
						{
							AudioSource.PlayClipAtPoint(jingle, transform.position);
							for (int i = 0; i < ScoreCount.PlayerNinWeaponBool.Length; i++)
							{
								if (i == 0)
								{
									ScoreCount.PlayerNinWeaponBool[0] = true;
									Destroy(gameObject);
								}
								if (i != 0)
								{
									ScoreCount.PlayerNinWeaponBool[i] = false;
									ScoreCount.PlayerNinWeaponCount[i] = 0;
									PlayerNinConflictFireRight.playerNinHyperglowActive = false;
									Destroy(gameObject);
								}
							}
						}
						
						if (other.tag == "playerShip" && plNum == 10)
						{
							AudioSource.PlayClipAtPoint(jingle, transform.position);
							for (int i = 0; i < ScoreCount.PlayerTenWeaponBool.Length; i++)
							{
								if (i == 0)
								{
									ScoreCount.PlayerTenWeaponBool[0] = true;
									Destroy(gameObject);
								}
								if (i != 0)
								{
									ScoreCount.PlayerTenWeaponBool[i] = false;
									ScoreCount.PlayerTenWeaponCount[i] = 0;
									// Player ten clears the flag on PlayerTenConflictFireRight,
									// the last of the ten conflict fire classes written here.
									PlayerTenConflictFireRight.playerTenHyperglowActive = false;
									Destroy(gameObject);
								}
							}
						}
					}
					
					//NEW MEGA BOXES FOR WEAPONS
					if (this.tag == "itemAcute")
					{
						// Every special-weapon box below needs WeaponBool[0] to be true. Every
						// special pickup sets slot 0 false, so a player already holding a special
						// cannot take another one: that box stays in place. Among the blocks here,
						// only the short-range box sets slot 0 again. Black hole and xenon also
						// accept a player already holding that same weapon.
						if (other.tag == "playerShip" && plNum == 1 && ScoreCount.PlayerOneWeaponBool[0] == true)
						{
							AudioSource.PlayClipAtPoint(jingle, transform.position);
							// After the loop, exactly one slot is true: slot 1, with a count of
							// 20. Every other slot, slot 0 included, is false with a count of 0.
							// Slots up to 13 are written in later blocks, so each player's
							// WeaponBool and WeaponCount need at least 14 entries.
							for (int i = 0; i < ScoreCount.PlayerOneWeaponBool.Length; i++)
							{
								// i == 1 and i != 1 split every pass, so each slot is written once
								// per pickup. Slot 0 is cleared on the first pass, before slot 1
								// is set on the second.
								if (i == 1)
								{
									ScoreCount.PlayerOneWeaponBool[1] = true;
									// Example: after acute, slot 1 holds 20 and slot 0 is false.
									// Any special-weapon box met next is left in place.
									ScoreCount.PlayerOneWeaponCount[1] = 20;
									Destroy(gameObject);
								}
								
								if (i != 1)
								{
									ScoreCount.PlayerOneWeaponBool[i] = false;
									ScoreCount.PlayerOneWeaponCount[i] = 0;
									// Destroy runs on every pass of the loop. Each call names the
									// same box, so the box is removed once.
									Destroy(gameObject);
								}
							}
						}
						
						// Player two follows the same pattern on the PlayerTwo weapon arrays. The
						// acute pickup is available in both modes to all ten players.
						if (other.tag == "playerShip" && plNum == 2 && ScoreCount.PlayerTwoWeaponBool[0] == true)
						{
							AudioSource.PlayClipAtPoint(jingle, transform.position);
							for (int i = 0; i < ScoreCount.PlayerTwoWeaponBool.Length; i++)
							{
								if (i == 1)
								{
									ScoreCount.PlayerTwoWeaponBool[1] = true;
									ScoreCount.PlayerTwoWeaponCount[1] = 20;
									Destroy(gameObject);
								}
								
								if (i != 1)
								{
									ScoreCount.PlayerTwoWeaponBool[i] = false;
									ScoreCount.PlayerTwoWeaponCount[i] = 0;
									Destroy(gameObject);
								}
							}
						}
						
						if (other.tag == "playerShip" && plNum == 3 && ScoreCount.PlayerThrWeaponBool[0] == true)
						{
							AudioSource.PlayClipAtPoint(jingle, transform.position);
							for (int i = 0; i < ScoreCount.PlayerThrWeaponBool.Length; i++)
							{
								if (i == 1)
								{
									ScoreCount.PlayerThrWeaponBool[1] = true;
									ScoreCount.PlayerThrWeaponCount[1] = 20;
									Destroy(gameObject);
								}
								
								if (i != 1)
								{
									ScoreCount.PlayerThrWeaponBool[i] = false;
									ScoreCount.PlayerThrWeaponCount[i] = 0;
									Destroy(gameObject);
								}
							}
						}
						
						if (other.tag == "playerShip" && plNum == 4 && ScoreCount.PlayerForWeaponBool[0] == true)
						{
							AudioSource.PlayClipAtPoint(jingle, transform.position);
							for (int i = 0; i < ScoreCount.PlayerForWeaponBool.Length; i++)
							{
								if (i == 1)
								{
									ScoreCount.PlayerForWeaponBool[1] = true;
									ScoreCount.PlayerForWeaponCount[1] = 20;
									Destroy(gameObject);
								}
								
								if (i != 1)
								{
									ScoreCount.PlayerForWeaponBool[i] = false;
									ScoreCount.PlayerForWeaponCount[i] = 0;
									Destroy(gameObject);
								}
							}
						}
						
						if (other.tag == "playerShip" && plNum == 5 && ScoreCount.PlayerFivWeaponBool[0] == true)
						{
							AudioSource.PlayClipAtPoint(jingle, transform.position);
							for (int i = 0; i < ScoreCount.PlayerFivWeaponBool.Length; i++)
							{
								if (i == 1)
								{
									// Player five's acute count is 20, the same as for players one
									// to four.
									ScoreCount.PlayerFivWeaponBool[1] = true;
									ScoreCount.PlayerFivWeaponCount[1] = 20;
									Destroy(gameObject);
								}
								
								if (i != 1)
								{
									ScoreCount.PlayerFivWeaponBool[i] = false;
									ScoreCount.PlayerFivWeaponCount[i] = 0;
									Destroy(gameObject);
								}
							}
						}
						
						if (other.tag == "playerShip" && plNum == 6 && ScoreCount.PlayerSixWeaponBool[0] == true)
						{
							AudioSource.PlayClipAtPoint(jingle, transform.position);
							for (int i = 0; i < ScoreCount.PlayerSixWeaponBool.Length; i++)
							{
								if (i == 1)
								{
									ScoreCount.PlayerSixWeaponBool[1] = true;
									ScoreCount.PlayerSixWeaponCount[1] = 20;
									Destroy(gameObject);
								}
								
								if (i != 1)
								{
									ScoreCount.PlayerSixWeaponBool[i] = false;
									ScoreCount.PlayerSixWeaponCount[i] = 0;
									Destroy(gameObject);
								}
							}
						}
						
						if (other.tag == "playerShip" && plNum == 7 && ScoreCount.PlayerSevWeaponBool[0] == true)
						{
							AudioSource.PlayClipAtPoint(jingle, transform.position);
							for (int i = 0; i < ScoreCount.PlayerSevWeaponBool.Length; i++)
							{
								if (i == 1)
								{
									ScoreCount.PlayerSevWeaponBool[1] = true;
									ScoreCount.PlayerSevWeaponCount[1] = 20;
									Destroy(gameObject);
								}
								
								if (i != 1)
								{
									ScoreCount.PlayerSevWeaponBool[i] = false;
									ScoreCount.PlayerSevWeaponCount[i] = 0;
									Destroy(gameObject);
								}
							}
						}
						
						if (other.tag == "playerShip" && plNum == 8 && ScoreCount.PlayerEigWeaponBool[0] == true)
						{
							AudioSource.PlayClipAtPoint(jingle, transform.position);
							for (int i = 0; i < ScoreCount.PlayerEigWeaponBool.Length; i++)
							{
								if (i == 1)
								{
									ScoreCount.PlayerEigWeaponBool[1] = true;
									ScoreCount.PlayerEigWeaponCount[1] = 20;
									Destroy(gameObject);
								}
								
								if (i != 1)
								{
									ScoreCount.PlayerEigWeaponBool[i] = false;
									ScoreCount.PlayerEigWeaponCount[i] = 0;
									Destroy(gameObject);
								}
							}
						}
						
						if (other.tag == "playerShip" && plNum == 9 && ScoreCount.PlayerNinWeaponBool[0] == true)
						{
							AudioSource.PlayClipAtPoint(jingle, transform.position);
							for (int i = 0; i < ScoreCount.PlayerNinWeaponBool.Length; i++)
							{
								if (i == 1)
								{
									ScoreCount.PlayerNinWeaponBool[1] = true;
									ScoreCount.PlayerNinWeaponCount[1] = 20;
									Destroy(gameObject);
								}
								
								if (i != 1)
								{
									ScoreCount.PlayerNinWeaponBool[i] = false;
									ScoreCount.PlayerNinWeaponCount[i] = 0;
									Destroy(gameObject);
								}
							}
						}
						
						if (other.tag == "playerShip" && plNum == 10 && ScoreCount.PlayerTenWeaponBool[0] == true)
						{
							AudioSource.PlayClipAtPoint(jingle, transform.position);
							for (int i = 0; i < ScoreCount.PlayerTenWeaponBool.Length; i++)
							{
								if (i == 1)
								{
									ScoreCount.PlayerTenWeaponBool[1] = true;
									ScoreCount.PlayerTenWeaponCount[1] = 20;
									Destroy(gameObject);
								}
								
								if (i != 1)
								{
									ScoreCount.PlayerTenWeaponBool[i] = false;
									ScoreCount.PlayerTenWeaponCount[i] = 0;
									Destroy(gameObject);
								}
							}
						}
					}
					
					// Shards use slot 2. Players 1 to 3 get a count of 15, and players 4 to 10 get
					// 20.
					if (this.tag == "itemShards")
					{
						if (other.tag == "playerShip" && plNum == 1 && ScoreCount.PlayerOneWeaponBool[0] == true)
						{
							AudioSource.PlayClipAtPoint(jingle, transform.position);
							for (int i = 0; i < ScoreCount.PlayerOneWeaponBool.Length; i++)
							{
								if (i == 2)
								{
									// Slot 2 is set on the third pass. Slots 0 and 1 have already
									// been cleared by then.
									ScoreCount.PlayerOneWeaponBool[2] = true;
									// The count is assigned, so shards for players one to three
									// always start at 15, whatever count[2] held.
									ScoreCount.PlayerOneWeaponCount[2] = 15;
									Destroy(gameObject);
								}
								
								if (i != 2)
								{
									ScoreCount.PlayerOneWeaponBool[i] = false;
									ScoreCount.PlayerOneWeaponCount[i] = 0;
									Destroy(gameObject);
								}
							}
						}
						
						if (other.tag == "playerShip" && plNum == 2 && ScoreCount.PlayerTwoWeaponBool[0] == true)
						{
							AudioSource.PlayClipAtPoint(jingle, transform.position);
							for (int i = 0; i < ScoreCount.PlayerTwoWeaponBool.Length; i++)
							{
								if (i == 2)
								{
									ScoreCount.PlayerTwoWeaponBool[2] = true;
									ScoreCount.PlayerTwoWeaponCount[2] = 15;
									Destroy(gameObject);
								}
								
								if (i != 2)
								{
									ScoreCount.PlayerTwoWeaponBool[i] = false;
									ScoreCount.PlayerTwoWeaponCount[i] = 0;
									Destroy(gameObject);
								}
							}
						}
						
						if (other.tag == "playerShip" && plNum == 3 && ScoreCount.PlayerThrWeaponBool[0] == true)
						{
							AudioSource.PlayClipAtPoint(jingle, transform.position);
							for (int i = 0; i < ScoreCount.PlayerThrWeaponBool.Length; i++)
							{
								if (i == 2)
								{
									ScoreCount.PlayerThrWeaponBool[2] = true;
									ScoreCount.PlayerThrWeaponCount[2] = 15;
									Destroy(gameObject);
								}
								
								if (i != 2)
								{
									ScoreCount.PlayerThrWeaponBool[i] = false;
									ScoreCount.PlayerThrWeaponCount[i] = 0;
									Destroy(gameObject);
								}
							}
						}
						
						if (other.tag == "playerShip" && plNum == 4 && ScoreCount.PlayerForWeaponBool[0] == true)
						{
							AudioSource.PlayClipAtPoint(jingle, transform.position);
							for (int i = 0; i < ScoreCount.PlayerForWeaponBool.Length; i++)
							{
								if (i == 2)
								{
									ScoreCount.PlayerForWeaponBool[2] = true;
									// From player four onward, the shards count written is 20, not
									// 15.
									ScoreCount.PlayerForWeaponCount[2] = 20;
									Destroy(gameObject);
								}
								
								if (i != 2)
								{
									ScoreCount.PlayerForWeaponBool[i] = false;
									ScoreCount.PlayerForWeaponCount[i] = 0;
									Destroy(gameObject);
								}
							}
						}
						
						if (other.tag == "playerShip" && plNum == 5 && ScoreCount.PlayerFivWeaponBool[0] == true)
						{
							AudioSource.PlayClipAtPoint(jingle, transform.position);
							for (int i = 0; i < ScoreCount.PlayerFivWeaponBool.Length; i++)
							{
								if (i == 2)
								{
									ScoreCount.PlayerFivWeaponBool[2] = true;
									// Players five to ten follow player four's shards count of 20.
									ScoreCount.PlayerFivWeaponCount[2] = 20;
									Destroy(gameObject);
								}
								
								if (i != 2)
								{
									ScoreCount.PlayerFivWeaponBool[i] = false;
									ScoreCount.PlayerFivWeaponCount[i] = 0;
									Destroy(gameObject);
								}
							}
						}
						
						if (other.tag == "playerShip" && plNum == 6 && ScoreCount.PlayerSixWeaponBool[0] == true)
						{
							AudioSource.PlayClipAtPoint(jingle, transform.position);
							for (int i = 0; i < ScoreCount.PlayerSixWeaponBool.Length; i++)
							{
								if (i == 2)
								{
									ScoreCount.PlayerSixWeaponBool[2] = true;
									ScoreCount.PlayerSixWeaponCount[2] = 20;
									Destroy(gameObject);
								}
								
								if (i != 2)
								{
									ScoreCount.PlayerSixWeaponBool[i] = false;
									ScoreCount.PlayerSixWeaponCount[i] = 0;
									Destroy(gameObject);
								}
							}
						}
						
						if (other.tag == "playerShip" && plNum == 7 && ScoreCount.PlayerSevWeaponBool[0] == true)
						{
							AudioSource.PlayClipAtPoint(jingle, transform.position);
							for (int i = 0; i < ScoreCount.PlayerSevWeaponBool.Length; i++)
							{
								if (i == 2)
								{
									ScoreCount.PlayerSevWeaponBool[2] = true;
									ScoreCount.PlayerSevWeaponCount[2] = 20;
									Destroy(gameObject);
								}
								
								if (i != 2)
								{
									ScoreCount.PlayerSevWeaponBool[i] = false;
									ScoreCount.PlayerSevWeaponCount[i] = 0;
									Destroy(gameObject);
								}
							}
						}
						
						if (other.tag == "playerShip" && plNum == 8 && ScoreCount.PlayerEigWeaponBool[0] == true)
						{
							AudioSource.PlayClipAtPoint(jingle, transform.position);
							for (int i = 0; i < ScoreCount.PlayerEigWeaponBool.Length; i++)
							{
								if (i == 2)
								{
									ScoreCount.PlayerEigWeaponBool[2] = true;
									ScoreCount.PlayerEigWeaponCount[2] = 20;
									Destroy(gameObject);
								}
								
								if (i != 2)
								{
									ScoreCount.PlayerEigWeaponBool[i] = false;
									ScoreCount.PlayerEigWeaponCount[i] = 0;
									Destroy(gameObject);
								}
							}
						}
						
						if (other.tag == "playerShip" && plNum == 9 && ScoreCount.PlayerNinWeaponBool[0] == true)
						{
							AudioSource.PlayClipAtPoint(jingle, transform.position);
							for (int i = 0; i < ScoreCount.PlayerNinWeaponBool.Length; i++)
							{
								if (i == 2)
								{
									ScoreCount.PlayerNinWeaponBool[2] = true;
									ScoreCount.PlayerNinWeaponCount[2] = 20;
									Destroy(gameObject);
								}
								
								if (i != 2)
								{
									ScoreCount.PlayerNinWeaponBool[i] = false;
									ScoreCount.PlayerNinWeaponCount[i] = 0;
									Destroy(gameObject);
								}
							}
						}
						
						if (other.tag == "playerShip" && plNum == 10 && ScoreCount.PlayerTenWeaponBool[0] == true)
						{
							AudioSource.PlayClipAtPoint(jingle, transform.position);
							for (int i = 0; i < ScoreCount.PlayerTenWeaponBool.Length; i++)
							{
								if (i == 2)
								{
									ScoreCount.PlayerTenWeaponBool[2] = true;
									ScoreCount.PlayerTenWeaponCount[2] = 20;
									Destroy(gameObject);
								}
								
								if (i != 2)
								{
									ScoreCount.PlayerTenWeaponBool[i] = false;
									ScoreCount.PlayerTenWeaponCount[i] = 0;
									Destroy(gameObject);
								}
							}
						}
					}
					
					// Flames use slot 3 with a count of 10 for every player.
					if (this.tag == "itemFlames")
					{
						if (other.tag == "playerShip" && plNum == 1 && ScoreCount.PlayerOneWeaponBool[0] == true)
						{
							AudioSource.PlayClipAtPoint(jingle, transform.position);
							for (int i = 0; i < ScoreCount.PlayerOneWeaponBool.Length; i++)
							{
								if (i == 3)
								{
									ScoreCount.PlayerOneWeaponBool[3] = true;
									// Example: flames taken from slot 0 leave slot 3 at 10 and
									// every other count at 0. That includes count[0], which the
									// short-range box leaves alone.
									ScoreCount.PlayerOneWeaponCount[3] = 10;
									Destroy(gameObject);
								}
								
								if (i != 3)
								{
									ScoreCount.PlayerOneWeaponBool[i] = false;
									ScoreCount.PlayerOneWeaponCount[i] = 0;
									Destroy(gameObject);
								}
							}
						}
						
						if (other.tag == "playerShip" && plNum == 2 && ScoreCount.PlayerTwoWeaponBool[0] == true)
						{
							AudioSource.PlayClipAtPoint(jingle, transform.position);
							for (int i = 0; i < ScoreCount.PlayerTwoWeaponBool.Length; i++)
							{
								if (i == 3)
								{
									ScoreCount.PlayerTwoWeaponBool[3] = true;
									ScoreCount.PlayerTwoWeaponCount[3] = 10;
									Destroy(gameObject);
								}
								
								if (i != 3)
								{
									ScoreCount.PlayerTwoWeaponBool[i] = false;
									ScoreCount.PlayerTwoWeaponCount[i] = 0;
									Destroy(gameObject);
								}
							}
						}
						
						if (other.tag == "playerShip" && plNum == 3 && ScoreCount.PlayerThrWeaponBool[0] == true)
						{
							AudioSource.PlayClipAtPoint(jingle, transform.position);
							for (int i = 0; i < ScoreCount.PlayerThrWeaponBool.Length; i++)
							{
								if (i == 3)
								{
									ScoreCount.PlayerThrWeaponBool[3] = true;
									ScoreCount.PlayerThrWeaponCount[3] = 10;
									Destroy(gameObject);
								}
								
								if (i != 3)
								{
									ScoreCount.PlayerThrWeaponBool[i] = false;
									ScoreCount.PlayerThrWeaponCount[i] = 0;
									Destroy(gameObject);
								}
							}
						}
						
						if (other.tag == "playerShip" && plNum == 4 && ScoreCount.PlayerForWeaponBool[0] == true)
						{
							AudioSource.PlayClipAtPoint(jingle, transform.position);
							for (int i = 0; i < ScoreCount.PlayerForWeaponBool.Length; i++)
							{
								if (i == 3)
								{
									ScoreCount.PlayerForWeaponBool[3] = true;
									ScoreCount.PlayerForWeaponCount[3] = 10;
									Destroy(gameObject);
								}
								
								if (i != 3)
								{
									ScoreCount.PlayerForWeaponBool[i] = false;
									ScoreCount.PlayerForWeaponCount[i] = 0;
									Destroy(gameObject);
								}
							}
						}
						
						if (other.tag == "playerShip" && plNum == 5 && ScoreCount.PlayerFivWeaponBool[0] == true)
						{
							AudioSource.PlayClipAtPoint(jingle, transform.position);
							for (int i = 0; i < ScoreCount.PlayerFivWeaponBool.Length; i++)
							{
								if (i == 3)
								{
									ScoreCount.PlayerFivWeaponBool[3] = true;
									ScoreCount.PlayerFivWeaponCount[3] = 10;
									Destroy(gameObject);
								}
								
								if (i != 3)
								{
									ScoreCount.PlayerFivWeaponBool[i] = false;
									ScoreCount.PlayerFivWeaponCount[i] = 0;
									Destroy(gameObject);
								}
							}
						}
						
						if (other.tag == "playerShip" && plNum == 6 && ScoreCount.PlayerSixWeaponBool[0] == true)
						{
							AudioSource.PlayClipAtPoint(jingle, transform.position);
							for (int i = 0; i < ScoreCount.PlayerSixWeaponBool.Length; i++)
							{
								if (i == 3)
								{
									ScoreCount.PlayerSixWeaponBool[3] = true;
									ScoreCount.PlayerSixWeaponCount[3] = 10;
									Destroy(gameObject);
								}
								
								if (i != 3)
								{
									ScoreCount.PlayerSixWeaponBool[i] = false;
									ScoreCount.PlayerSixWeaponCount[i] = 0;
									Destroy(gameObject);
								}
							}
						}
						
						if (other.tag == "playerShip" && plNum == 7 && ScoreCount.PlayerSevWeaponBool[0] == true)
						{
							AudioSource.PlayClipAtPoint(jingle, transform.position);
							for (int i = 0; i < ScoreCount.PlayerSevWeaponBool.Length; i++)
							{
								if (i == 3)
								{
									ScoreCount.PlayerSevWeaponBool[3] = true;
									ScoreCount.PlayerSevWeaponCount[3] = 10;
									Destroy(gameObject);
								}
								
								if (i != 3)
								{
									ScoreCount.PlayerSevWeaponBool[i] = false;
									ScoreCount.PlayerSevWeaponCount[i] = 0;
									Destroy(gameObject);
								}
							}
						}
						
						if (other.tag == "playerShip" && plNum == 8 && ScoreCount.PlayerEigWeaponBool[0] == true)
						{
							AudioSource.PlayClipAtPoint(jingle, transform.position);
							for (int i = 0; i < ScoreCount.PlayerEigWeaponBool.Length; i++)
							{
								if (i == 3)
								{
									ScoreCount.PlayerEigWeaponBool[3] = true;
									ScoreCount.PlayerEigWeaponCount[3] = 10;
									Destroy(gameObject);
								}
								
								if (i != 3)
								{
									ScoreCount.PlayerEigWeaponBool[i] = false;
									ScoreCount.PlayerEigWeaponCount[i] = 0;
									Destroy(gameObject);
								}
							}
						}
						
						if (other.tag == "playerShip" && plNum == 9 && ScoreCount.PlayerNinWeaponBool[0] == true)
						{
							AudioSource.PlayClipAtPoint(jingle, transform.position);
							for (int i = 0; i < ScoreCount.PlayerNinWeaponBool.Length; i++)
							{
								if (i == 3)
								{
									ScoreCount.PlayerNinWeaponBool[3] = true;
									ScoreCount.PlayerNinWeaponCount[3] = 10;
									Destroy(gameObject);
								}
								
								if (i != 3)
								{
									ScoreCount.PlayerNinWeaponBool[i] = false;
									ScoreCount.PlayerNinWeaponCount[i] = 0;
									Destroy(gameObject);
								}
							}
						}
						
						if (other.tag == "playerShip" && plNum == 10 && ScoreCount.PlayerTenWeaponBool[0] == true)
						{
							AudioSource.PlayClipAtPoint(jingle, transform.position);
							for (int i = 0; i < ScoreCount.PlayerTenWeaponBool.Length; i++)
							{
								if (i == 3)
								{
									ScoreCount.PlayerTenWeaponBool[3] = true;
									ScoreCount.PlayerTenWeaponCount[3] = 10;
									Destroy(gameObject);
								}
								
								if (i != 3)
								{
									ScoreCount.PlayerTenWeaponBool[i] = false;
									ScoreCount.PlayerTenWeaponCount[i] = 0;
									Destroy(gameObject);
								}
							}
						}
					}
					
					// Gamma uses slot 4 with a count of 3 for every player.
					if (this.tag == "itemGamma")
					{
						if (other.tag == "playerShip" && plNum == 1 && ScoreCount.PlayerOneWeaponBool[0] == true)
						{
							AudioSource.PlayClipAtPoint(jingle, transform.position);
							for (int i = 0; i < ScoreCount.PlayerOneWeaponBool.Length; i++)
							{
								if (i == 4)
								{
									ScoreCount.PlayerOneWeaponBool[4] = true;
									// Among the assigned weapon counts, gamma's 3 matches
									// micronova. Only hypernova and kamik are lower, at 1.
									ScoreCount.PlayerOneWeaponCount[4] = 3;
									Destroy(gameObject);
								}
								
								if (i != 4)
								{
									ScoreCount.PlayerOneWeaponBool[i] = false;
									ScoreCount.PlayerOneWeaponCount[i] = 0;
									Destroy(gameObject);
								}
							}
						}
						
						if (other.tag == "playerShip" && plNum == 2 && ScoreCount.PlayerTwoWeaponBool[0] == true)
						{
							AudioSource.PlayClipAtPoint(jingle, transform.position);
							for (int i = 0; i < ScoreCount.PlayerTwoWeaponBool.Length; i++)
							{
								if (i == 4)
								{
									ScoreCount.PlayerTwoWeaponBool[4] = true;
									ScoreCount.PlayerTwoWeaponCount[4] = 3;
									Destroy(gameObject);
								}
								
								if (i != 4)
								{
									ScoreCount.PlayerTwoWeaponBool[i] = false;
									ScoreCount.PlayerTwoWeaponCount[i] = 0;
									Destroy(gameObject);
								}
							}
						}
						
						if (other.tag == "playerShip" && plNum == 3 && ScoreCount.PlayerThrWeaponBool[0] == true)
						{
							AudioSource.PlayClipAtPoint(jingle, transform.position);
							for (int i = 0; i < ScoreCount.PlayerThrWeaponBool.Length; i++)
							{
								if (i == 4)
								{
									ScoreCount.PlayerThrWeaponBool[4] = true;
									ScoreCount.PlayerThrWeaponCount[4] = 3;
									Destroy(gameObject);
								}
								
								if (i != 4)
								{
									ScoreCount.PlayerThrWeaponBool[i] = false;
									ScoreCount.PlayerThrWeaponCount[i] = 0;
									Destroy(gameObject);
								}
							}
						}
						
						if (other.tag == "playerShip" && plNum == 4 && ScoreCount.PlayerForWeaponBool[0] == true)
						{
							AudioSource.PlayClipAtPoint(jingle, transform.position);
							for (int i = 0; i < ScoreCount.PlayerForWeaponBool.Length; i++)
							{
								if (i == 4)
								{
									ScoreCount.PlayerForWeaponBool[4] = true;
									ScoreCount.PlayerForWeaponCount[4] = 3;
									Destroy(gameObject);
								}
								
								if (i != 4)
								{
									ScoreCount.PlayerForWeaponBool[i] = false;
									ScoreCount.PlayerForWeaponCount[i] = 0;
									Destroy(gameObject);
								}
							}
						}
						
						if (other.tag == "playerShip" && plNum == 5 && ScoreCount.PlayerFivWeaponBool[0] == true)
						{
							AudioSource.PlayClipAtPoint(jingle, transform.position);
							for (int i = 0; i < ScoreCount.PlayerFivWeaponBool.Length; i++)
							{
								if (i == 4)
								{
									ScoreCount.PlayerFivWeaponBool[4] = true;
									ScoreCount.PlayerFivWeaponCount[4] = 3;
									Destroy(gameObject);
								}
								
								if (i != 4)
								{
									ScoreCount.PlayerFivWeaponBool[i] = false;
									ScoreCount.PlayerFivWeaponCount[i] = 0;
									Destroy(gameObject);
								}
							}
						}
						
						if (other.tag == "playerShip" && plNum == 6 && ScoreCount.PlayerSixWeaponBool[0] == true)
						{
							AudioSource.PlayClipAtPoint(jingle, transform.position);
							for (int i = 0; i < ScoreCount.PlayerSixWeaponBool.Length; i++)
							{
								if (i == 4)
								{
									ScoreCount.PlayerSixWeaponBool[4] = true;
									ScoreCount.PlayerSixWeaponCount[4] = 3;
									Destroy(gameObject);
								}
								
								if (i != 4)
								{
									ScoreCount.PlayerSixWeaponBool[i] = false;
									ScoreCount.PlayerSixWeaponCount[i] = 0;
									Destroy(gameObject);
								}
							}
						}
						
						if (other.tag == "playerShip" && plNum == 7 && ScoreCount.PlayerSevWeaponBool[0] == true)
						{
							AudioSource.PlayClipAtPoint(jingle, transform.position);
							for (int i = 0; i < ScoreCount.PlayerSevWeaponBool.Length; i++)
							{
								if (i == 4)
								{
									ScoreCount.PlayerSevWeaponBool[4] = true;
									ScoreCount.PlayerSevWeaponCount[4] = 3;
									Destroy(gameObject);
								}
								
								if (i != 4)
								{
									ScoreCount.PlayerSevWeaponBool[i] = false;
									ScoreCount.PlayerSevWeaponCount[i] = 0;
									Destroy(gameObject);
								}
							}
						}
						
						if (other.tag == "playerShip" && plNum == 8 && ScoreCount.PlayerEigWeaponBool[0] == true)
						{
							AudioSource.PlayClipAtPoint(jingle, transform.position);
							for (int i = 0; i < ScoreCount.PlayerEigWeaponBool.Length; i++)
							{
								if (i == 4)
								{
									ScoreCount.PlayerEigWeaponBool[4] = true;
									ScoreCount.PlayerEigWeaponCount[4] = 3;
									Destroy(gameObject);
								}
								
								if (i != 4)
								{
									ScoreCount.PlayerEigWeaponBool[i] = false;
									ScoreCount.PlayerEigWeaponCount[i] = 0;
									Destroy(gameObject);
								}
							}
						}
						
						if (other.tag == "playerShip" && plNum == 9 && ScoreCount.PlayerNinWeaponBool[0] == true)
						{
							AudioSource.PlayClipAtPoint(jingle, transform.position);
							for (int i = 0; i < ScoreCount.PlayerNinWeaponBool.Length; i++)
							{
								if (i == 4)
								{
									ScoreCount.PlayerNinWeaponBool[4] = true;
									ScoreCount.PlayerNinWeaponCount[4] = 3;
									Destroy(gameObject);
								}
								
								if (i != 4)
								{
									ScoreCount.PlayerNinWeaponBool[i] = false;
									ScoreCount.PlayerNinWeaponCount[i] = 0;
									Destroy(gameObject);
								}
							}
						}
						
						if (other.tag == "playerShip" && plNum == 10 && ScoreCount.PlayerTenWeaponBool[0] == true)
						{
							AudioSource.PlayClipAtPoint(jingle, transform.position);
							for (int i = 0; i < ScoreCount.PlayerTenWeaponBool.Length; i++)
							{
								if (i == 4)
								{
									ScoreCount.PlayerTenWeaponBool[4] = true;
									ScoreCount.PlayerTenWeaponCount[4] = 3;
									Destroy(gameObject);
								}
								
								if (i != 4)
								{
									ScoreCount.PlayerTenWeaponBool[i] = false;
									ScoreCount.PlayerTenWeaponCount[i] = 0;
									Destroy(gameObject);
								}
							}
						}
					}
					
					// Black hole uses slot 5 and has two blocks per player. The first is entered
					// from slot 0 and does not write count[5]. The second is entered when slot 5
					// is already held and adds one to count[5].
					if (this.tag == "itemBlackHole")
					{
						if (other.tag == "playerShip" && plNum == 1 && ScoreCount.PlayerOneWeaponBool[0] == true)
						{
							// A pickup from slot 0 runs this block and then the second one, so the
							// clip plays twice. A repeat pickup, with slot 0 already false, plays
							// it once.
							AudioSource.PlayClipAtPoint(jingle, transform.position);
							for (int i = 0; i < ScoreCount.PlayerOneWeaponBool.Length; i++)
							{
								if (i == 5)
								{
									ScoreCount.PlayerOneWeaponBool[5] = true;
									Destroy(gameObject);
								}
								
								if (i != 5)
								{
									ScoreCount.PlayerOneWeaponBool[i] = false;
									ScoreCount.PlayerOneWeaponCount[i] = 0;
									Destroy(gameObject);
								}
							}
						}
						
						// The block above has just set slot 5, so this block also runs in the same
						// call for a player who came from slot 0. Either way, count[5] ends one
						// higher than before and every other slot is cleared. Example: a repeat
						// pickup with count[5] at 2 leaves it at 3.
						if (other.tag == "playerShip" && plNum == 1 && ScoreCount.PlayerOneWeaponBool[5] == true)
						{
							AudioSource.PlayClipAtPoint(jingle, transform.position);
							for (int i = 0; i < ScoreCount.PlayerOneWeaponBool.Length; i++)
							{
								if (i == 5)
								{
									ScoreCount.PlayerOneWeaponBool[5] = true;
									// Trace from slot 0 with count[5] at 0: the first block sets
									// slot 5 and clears the rest, then this block adds 1, giving
									// 1. A second box skips the first block, because slot 0 is now
									// false, and gives 2.
									ScoreCount.PlayerOneWeaponCount[5]++;
									Destroy(gameObject);
								}
								
								if (i != 5)
								{
									ScoreCount.PlayerOneWeaponBool[i] = false;
									ScoreCount.PlayerOneWeaponCount[i] = 0;
									Destroy(gameObject);
								}
							}
						}
						
						// Player two has the same pair of blocks. The second block runs after the
						// first for the same reason.
						if (other.tag == "playerShip" && plNum == 2 && ScoreCount.PlayerTwoWeaponBool[0] == true)
						{
							AudioSource.PlayClipAtPoint(jingle, transform.position);
							for (int i = 0; i < ScoreCount.PlayerTwoWeaponBool.Length; i++)
							{
								if (i == 5)
								{
									ScoreCount.PlayerTwoWeaponBool[5] = true;
									Destroy(gameObject);
								}
								
								if (i != 5)
								{
									ScoreCount.PlayerTwoWeaponBool[i] = false;
									ScoreCount.PlayerTwoWeaponCount[i] = 0;
									Destroy(gameObject);
								}
							}
						}
						
						if (other.tag == "playerShip" && plNum == 2 && ScoreCount.PlayerTwoWeaponBool[5] == true)
						{
							AudioSource.PlayClipAtPoint(jingle, transform.position);
							for (int i = 0; i < ScoreCount.PlayerTwoWeaponBool.Length; i++)
							{
								if (i == 5)
								{
									ScoreCount.PlayerTwoWeaponBool[5] = true;
									// Black hole is the only weapon whose count grows across
									// pickups. Every other weapon count in this method is
									// assigned.
									ScoreCount.PlayerTwoWeaponCount[5]++;
									Destroy(gameObject);
								}
								
								if (i != 5)
								{
									ScoreCount.PlayerTwoWeaponBool[i] = false;
									ScoreCount.PlayerTwoWeaponCount[i] = 0;
									Destroy(gameObject);
								}
							}
						}
						
						if (other.tag == "playerShip" && plNum == 3 && ScoreCount.PlayerThrWeaponBool[0] == true)
						{
							AudioSource.PlayClipAtPoint(jingle, transform.position);
							for (int i = 0; i < ScoreCount.PlayerThrWeaponBool.Length; i++)
							{
								if (i == 5)
								{
									ScoreCount.PlayerThrWeaponBool[5] = true;
									Destroy(gameObject);
								}
								
								if (i != 5)
								{
									ScoreCount.PlayerThrWeaponBool[i] = false;
									ScoreCount.PlayerThrWeaponCount[i] = 0;
									Destroy(gameObject);
								}
							}
						}
						
						// For player three, the increment comes before setting the flag. Both
						// writes happen in the same iteration, so the end state matches the other
						// players.
						if (other.tag == "playerShip" && plNum == 3 && ScoreCount.PlayerThrWeaponBool[5] == true)
						{
							AudioSource.PlayClipAtPoint(jingle, transform.position);
							for (int i = 0; i < ScoreCount.PlayerThrWeaponBool.Length; i++)
							{
								if (i == 5)
								{
									ScoreCount.PlayerThrWeaponCount[5]++;
									ScoreCount.PlayerThrWeaponBool[5] = true;
									Destroy(gameObject);
								}
								
								if (i != 5)
								{
									ScoreCount.PlayerThrWeaponBool[i] = false;
									ScoreCount.PlayerThrWeaponCount[i] = 0;
									Destroy(gameObject);
								}
							}
						}
						
						if (other.tag == "playerShip" && plNum == 4 && ScoreCount.PlayerForWeaponBool[0] == true)
						{
							AudioSource.PlayClipAtPoint(jingle, transform.position);
							for (int i = 0; i < ScoreCount.PlayerForWeaponBool.Length; i++)
							{
								if (i == 5)
								{
									ScoreCount.PlayerForWeaponBool[5] = true;
									Destroy(gameObject);
								}
								
								if (i != 5)
								{
									ScoreCount.PlayerForWeaponBool[i] = false;
									ScoreCount.PlayerForWeaponCount[i] = 0;
									Destroy(gameObject);
								}
							}
						}
						
						if (other.tag == "playerShip" && plNum == 4 && ScoreCount.PlayerForWeaponBool[5] == true)
						{
							AudioSource.PlayClipAtPoint(jingle, transform.position);
							for (int i = 0; i < ScoreCount.PlayerForWeaponBool.Length; i++)
							{
								if (i == 5)
								{
									ScoreCount.PlayerForWeaponBool[5] = true;
									// For player four, one box from slot 0 gives count[5] its
									// previous value plus 1 and plays the clip twice, as for
									// players one to three.
									ScoreCount.PlayerForWeaponCount[5]++;
									Destroy(gameObject);
								}
								
								if (i != 5)
								{
									ScoreCount.PlayerForWeaponBool[i] = false;
									ScoreCount.PlayerForWeaponCount[i] = 0;
									Destroy(gameObject);
								}
							}
						}
						
						if (other.tag == "playerShip" && plNum == 5 && ScoreCount.PlayerFivWeaponBool[0] == true)
						{
							AudioSource.PlayClipAtPoint(jingle, transform.position);
							for (int i = 0; i < ScoreCount.PlayerFivWeaponBool.Length; i++)
							{
								if (i == 5)
								{
									ScoreCount.PlayerFivWeaponBool[5] = true;
									Destroy(gameObject);
								}
								
								if (i != 5)
								{
									ScoreCount.PlayerFivWeaponBool[i] = false;
									ScoreCount.PlayerFivWeaponCount[i] = 0;
									Destroy(gameObject);
								}
							}
						}
						
						if (other.tag == "playerShip" && plNum == 5 && ScoreCount.PlayerFivWeaponBool[5] == true)
						{
							AudioSource.PlayClipAtPoint(jingle, transform.position);
							for (int i = 0; i < ScoreCount.PlayerFivWeaponBool.Length; i++)
							{
								if (i == 5)
								{
									ScoreCount.PlayerFivWeaponBool[5] = true;
									ScoreCount.PlayerFivWeaponCount[5]++;
									Destroy(gameObject);
								}
								
								if (i != 5)
								{
									ScoreCount.PlayerFivWeaponBool[i] = false;
									ScoreCount.PlayerFivWeaponCount[i] = 0;
									Destroy(gameObject);
								}
							}
						}
						
						if (other.tag == "playerShip" && plNum == 6 && ScoreCount.PlayerSixWeaponBool[0] == true)
						{
							AudioSource.PlayClipAtPoint(jingle, transform.position);
							for (int i = 0; i < ScoreCount.PlayerSixWeaponBool.Length; i++)
							{
								if (i == 5)
								{
									ScoreCount.PlayerSixWeaponBool[5] = true;
									Destroy(gameObject);
								}
								
								if (i != 5)
								{
									ScoreCount.PlayerSixWeaponBool[i] = false;
									ScoreCount.PlayerSixWeaponCount[i] = 0;
									Destroy(gameObject);
								}
							}
						}
						
						if (other.tag == "playerShip" && plNum == 6 && ScoreCount.PlayerSixWeaponBool[5] == true)
						{
							AudioSource.PlayClipAtPoint(jingle, transform.position);
							for (int i = 0; i < ScoreCount.PlayerSixWeaponBool.Length; i++)
							{
								if (i == 5)
								{
									ScoreCount.PlayerSixWeaponBool[5] = true;
									ScoreCount.PlayerSixWeaponCount[5]++;
									Destroy(gameObject);
								}
								
								if (i != 5)
								{
									ScoreCount.PlayerSixWeaponBool[i] = false;
									ScoreCount.PlayerSixWeaponCount[i] = 0;
									Destroy(gameObject);
								}
							}
						}
						
						if (other.tag == "playerShip" && plNum == 7 && ScoreCount.PlayerSevWeaponBool[0] == true)
						{
							AudioSource.PlayClipAtPoint(jingle, transform.position);
							for (int i = 0; i < ScoreCount.PlayerSevWeaponBool.Length; i++)
							{
								if (i == 5)
								{
									ScoreCount.PlayerSevWeaponBool[5] = true;
									Destroy(gameObject);
								}
								
								if (i != 5)
								{
									ScoreCount.PlayerSevWeaponBool[i] = false;
									ScoreCount.PlayerSevWeaponCount[i] = 0;
									Destroy(gameObject);
								}
							}
						}
						
						if (other.tag == "playerShip" && plNum == 7 && ScoreCount.PlayerSevWeaponBool[5] == true)
						{
							AudioSource.PlayClipAtPoint(jingle, transform.position);
							for (int i = 0; i < ScoreCount.PlayerSevWeaponBool.Length; i++)
							{
								if (i == 5)
								{
									ScoreCount.PlayerSevWeaponBool[5] = true;
									ScoreCount.PlayerSevWeaponCount[5]++;
									Destroy(gameObject);
								}
								
								if (i != 5)
								{
									ScoreCount.PlayerSevWeaponBool[i] = false;
									ScoreCount.PlayerSevWeaponCount[i] = 0;
									Destroy(gameObject);
								}
							}
						}
						
						if (other.tag == "playerShip" && plNum == 8 && ScoreCount.PlayerEigWeaponBool[0] == true)
						{
							AudioSource.PlayClipAtPoint(jingle, transform.position);
							for (int i = 0; i < ScoreCount.PlayerEigWeaponBool.Length; i++)
							{
								if (i == 5)
								{
									ScoreCount.PlayerEigWeaponBool[5] = true;
									Destroy(gameObject);
								}
								
								if (i != 5)
								{
									ScoreCount.PlayerEigWeaponBool[i] = false;
									ScoreCount.PlayerEigWeaponCount[i] = 0;
									Destroy(gameObject);
								}
							}
						}
						
						if (other.tag == "playerShip" && plNum == 8 && ScoreCount.PlayerEigWeaponBool[5] == true)
						{
							AudioSource.PlayClipAtPoint(jingle, transform.position);
							for (int i = 0; i < ScoreCount.PlayerEigWeaponBool.Length; i++)
							{
								if (i == 5)
								{
									ScoreCount.PlayerEigWeaponBool[5] = true;
									ScoreCount.PlayerEigWeaponCount[5]++;
									Destroy(gameObject);
								}
								
								if (i != 5)
								{
									ScoreCount.PlayerEigWeaponBool[i] = false;
									ScoreCount.PlayerEigWeaponCount[i] = 0;
									Destroy(gameObject);
								}
							}
						}
						
						if (other.tag == "playerShip" && plNum == 9 && ScoreCount.PlayerNinWeaponBool[0] == true)
						{
							AudioSource.PlayClipAtPoint(jingle, transform.position);
							for (int i = 0; i < ScoreCount.PlayerNinWeaponBool.Length; i++)
							{
								if (i == 5)
								{
									ScoreCount.PlayerNinWeaponBool[5] = true;
									Destroy(gameObject);
								}
								
								if (i != 5)
								{
									ScoreCount.PlayerNinWeaponBool[i] = false;
									ScoreCount.PlayerNinWeaponCount[i] = 0;
									Destroy(gameObject);
								}
							}
						}
						
						if (other.tag == "playerShip" && plNum == 9 && ScoreCount.PlayerNinWeaponBool[5] == true)
						{
							AudioSource.PlayClipAtPoint(jingle, transform.position);
							for (int i = 0; i < ScoreCount.PlayerNinWeaponBool.Length; i++)
							{
								if (i == 5)
								{
									ScoreCount.PlayerNinWeaponBool[5] = true;
									ScoreCount.PlayerNinWeaponCount[5]++;
									Destroy(gameObject);
								}
								
								if (i != 5)
								{
									ScoreCount.PlayerNinWeaponBool[i] = false;
									ScoreCount.PlayerNinWeaponCount[i] = 0;
									Destroy(gameObject);
								}
							}
						}
						
						if (other.tag == "playerShip" && plNum == 10 && ScoreCount.PlayerTenWeaponBool[0] == true)
						{
							AudioSource.PlayClipAtPoint(jingle, transform.position);
							for (int i = 0; i < ScoreCount.PlayerTenWeaponBool.Length; i++)
							{
								if (i == 5)
								{
									ScoreCount.PlayerTenWeaponBool[5] = true;
									Destroy(gameObject);
								}
								
								if (i != 5)
								{
									ScoreCount.PlayerTenWeaponBool[i] = false;
									ScoreCount.PlayerTenWeaponCount[i] = 0;
									Destroy(gameObject);
								}
							}
						}
						
						if (other.tag == "playerShip" && plNum == 10 && ScoreCount.PlayerTenWeaponBool[5] == true)
						{
							AudioSource.PlayClipAtPoint(jingle, transform.position);
							for (int i = 0; i < ScoreCount.PlayerTenWeaponBool.Length; i++)
							{
								if (i == 5)
								{
									ScoreCount.PlayerTenWeaponBool[5] = true;
									ScoreCount.PlayerTenWeaponCount[5]++;
									Destroy(gameObject);
								}
								
								if (i != 5)
								{
									ScoreCount.PlayerTenWeaponBool[i] = false;
									ScoreCount.PlayerTenWeaponCount[i] = 0;
									Destroy(gameObject);
								}
							}
						}
					}
					
					// Xenon uses slot 6, with the same two-block pattern as black hole. The first
					// block sets slot 6 without writing a count.
					if (this.tag == "itemXenon")
					{
						if (other.tag == "playerShip" && plNum == 1 && ScoreCount.PlayerOneWeaponBool[0] == true)
						{
							// As with black hole, a pickup from slot 0 runs both blocks, so the
							// clip plays twice.
							AudioSource.PlayClipAtPoint(jingle, transform.position);
							for (int i = 0; i < ScoreCount.PlayerOneWeaponBool.Length; i++)
							{
								if (i == 6)
								{
									// This pass sets only the flag. count[6] keeps its old value
									// until the second block assigns 10.
									ScoreCount.PlayerOneWeaponBool[6] = true;
									Destroy(gameObject);
								}
								
								if (i != 6)
								{
									ScoreCount.PlayerOneWeaponBool[i] = false;
									ScoreCount.PlayerOneWeaponCount[i] = 0;
									Destroy(gameObject);
								}
							}
						}
						
						// Slot 6 is now set, so this block runs straight after the one above for a
						// player who came from slot 0. The count therefore ends at 10 either way,
						// and a repeat pickup resets it to 10 rather than adding.
						if (other.tag == "playerShip" && plNum == 1 && ScoreCount.PlayerOneWeaponBool[6] == true)
						{
							// For a player coming from slot 0, the first block has already cleared
							// the other slots. The lasting change from this block is then count[6]
							// = 10.
							AudioSource.PlayClipAtPoint(jingle, transform.position);
							for (int i = 0; i < ScoreCount.PlayerOneWeaponBool.Length; i++)
							{
								if (i == 6)
								{
									ScoreCount.PlayerOneWeaponBool[6] = true;
									// Example: a player on xenon with count[6] at 3 takes another
									// box. Slot 0 is false, so only this block runs, and count[6]
									// goes back to 10.
									ScoreCount.PlayerOneWeaponCount[6] = 10;
									Destroy(gameObject);
								}
								
								if (i != 6)
								{
									ScoreCount.PlayerOneWeaponBool[i] = false;
									ScoreCount.PlayerOneWeaponCount[i] = 0;
									Destroy(gameObject);
								}
							}
						}
						
						// Player two has the same pair. The second block always leaves count[6] at
						// 10.
						if (other.tag == "playerShip" && plNum == 2 && ScoreCount.PlayerTwoWeaponBool[0] == true)
						{
							AudioSource.PlayClipAtPoint(jingle, transform.position);
							for (int i = 0; i < ScoreCount.PlayerTwoWeaponBool.Length; i++)
							{
								if (i == 6)
								{
									ScoreCount.PlayerTwoWeaponBool[6] = true;
									Destroy(gameObject);
								}
								
								if (i != 6)
								{
									ScoreCount.PlayerTwoWeaponBool[i] = false;
									ScoreCount.PlayerTwoWeaponCount[i] = 0;
									Destroy(gameObject);
								}
							}
						}
						
						if (other.tag == "playerShip" && plNum == 2 && ScoreCount.PlayerTwoWeaponBool[6] == true)
						{
							AudioSource.PlayClipAtPoint(jingle, transform.position);
							for (int i = 0; i < ScoreCount.PlayerTwoWeaponBool.Length; i++)
							{
								if (i == 6)
								{
									ScoreCount.PlayerTwoWeaponBool[6] = true;
									ScoreCount.PlayerTwoWeaponCount[6] = 10;
									Destroy(gameObject);
								}
								
								if (i != 6)
								{
									ScoreCount.PlayerTwoWeaponBool[i] = false;
									ScoreCount.PlayerTwoWeaponCount[i] = 0;
									Destroy(gameObject);
								}
							}
						}
						
						if (other.tag == "playerShip" && plNum == 3 && ScoreCount.PlayerThrWeaponBool[0] == true)
						{
							AudioSource.PlayClipAtPoint(jingle, transform.position);
							for (int i = 0; i < ScoreCount.PlayerThrWeaponBool.Length; i++)
							{
								if (i == 6)
								{
									ScoreCount.PlayerThrWeaponBool[6] = true;
									Destroy(gameObject);
								}
								
								if (i != 6)
								{
									ScoreCount.PlayerThrWeaponBool[i] = false;
									ScoreCount.PlayerThrWeaponCount[i] = 0;
									Destroy(gameObject);
								}
							}
						}
						
						if (other.tag == "playerShip" && plNum == 3 && ScoreCount.PlayerThrWeaponBool[6] == true)
						{
							AudioSource.PlayClipAtPoint(jingle, transform.position);
							for (int i = 0; i < ScoreCount.PlayerThrWeaponBool.Length; i++)
							{
								if (i == 6)
								{
									ScoreCount.PlayerThrWeaponBool[6] = true;
									ScoreCount.PlayerThrWeaponCount[6] = 10;
									Destroy(gameObject);
								}
								
								if (i != 6)
								{
									ScoreCount.PlayerThrWeaponBool[i] = false;
									ScoreCount.PlayerThrWeaponCount[i] = 0;
									Destroy(gameObject);
								}
							}
						}
						
						if (other.tag == "playerShip" && plNum == 4 && ScoreCount.PlayerForWeaponBool[0] == true)
						{
							AudioSource.PlayClipAtPoint(jingle, transform.position);
							for (int i = 0; i < ScoreCount.PlayerForWeaponBool.Length; i++)
							{
								if (i == 6)
								{
									ScoreCount.PlayerForWeaponBool[6] = true;
									Destroy(gameObject);
								}
								
								if (i != 6)
								{
									ScoreCount.PlayerForWeaponBool[i] = false;
									ScoreCount.PlayerForWeaponCount[i] = 0;
									Destroy(gameObject);
								}
							}
						}
						
						if (other.tag == "playerShip" && plNum == 4 && ScoreCount.PlayerForWeaponBool[6] == true)
						{
							AudioSource.PlayClipAtPoint(jingle, transform.position);
							for (int i = 0; i < ScoreCount.PlayerForWeaponBool.Length; i++)
							{
								if (i == 6)
								{
									ScoreCount.PlayerForWeaponBool[6] = true;
									// As for every player, when the arrays reach slot 6, each
									// xenon pickup ends with count[6] at 10 and every other count
									// at 0.
									ScoreCount.PlayerForWeaponCount[6] = 10;
									Destroy(gameObject);
								}
								
								if (i != 6)
								{
									ScoreCount.PlayerForWeaponBool[i] = false;
									ScoreCount.PlayerForWeaponCount[i] = 0;
									Destroy(gameObject);
								}
							}
						}
						
						if (other.tag == "playerShip" && plNum == 5 && ScoreCount.PlayerFivWeaponBool[0] == true)
						{
							AudioSource.PlayClipAtPoint(jingle, transform.position);
							for (int i = 0; i < ScoreCount.PlayerFivWeaponBool.Length; i++)
							{
								if (i == 6)
								{
									ScoreCount.PlayerFivWeaponBool[6] = true;
									Destroy(gameObject);
								}
								
								if (i != 6)
								{
									ScoreCount.PlayerFivWeaponBool[i] = false;
									ScoreCount.PlayerFivWeaponCount[i] = 0;
									Destroy(gameObject);
								}
							}
						}
						
						if (other.tag == "playerShip" && plNum == 5 && ScoreCount.PlayerFivWeaponBool[6] == true)
						{
							AudioSource.PlayClipAtPoint(jingle, transform.position);
							for (int i = 0; i < ScoreCount.PlayerFivWeaponBool.Length; i++)
							{
								if (i == 6)
								{
									ScoreCount.PlayerFivWeaponBool[6] = true;
									ScoreCount.PlayerFivWeaponCount[6] = 10;
									Destroy(gameObject);
								}
								
								if (i != 6)
								{
									ScoreCount.PlayerFivWeaponBool[i] = false;
									ScoreCount.PlayerFivWeaponCount[i] = 0;
									Destroy(gameObject);
								}
							}
						}
						
						if (other.tag == "playerShip" && plNum == 6 && ScoreCount.PlayerSixWeaponBool[0] == true)
						{
							AudioSource.PlayClipAtPoint(jingle, transform.position);
							for (int i = 0; i < ScoreCount.PlayerSixWeaponBool.Length; i++)
							{
								if (i == 6)
								{
									ScoreCount.PlayerSixWeaponBool[6] = true;
									Destroy(gameObject);
								}
								
								if (i != 6)
								{
									ScoreCount.PlayerSixWeaponBool[i] = false;
									ScoreCount.PlayerSixWeaponCount[i] = 0;
									Destroy(gameObject);
								}
							}
						}
						
						if (other.tag == "playerShip" && plNum == 6 && ScoreCount.PlayerSixWeaponBool[6] == true)
						{
							AudioSource.PlayClipAtPoint(jingle, transform.position);
							for (int i = 0; i < ScoreCount.PlayerSixWeaponBool.Length; i++)
							{
								if (i == 6)
								{
									ScoreCount.PlayerSixWeaponBool[6] = true;
									ScoreCount.PlayerSixWeaponCount[6] = 10;
									Destroy(gameObject);
								}
								
								if (i != 6)
								{
									ScoreCount.PlayerSixWeaponBool[i] = false;
									ScoreCount.PlayerSixWeaponCount[i] = 0;
									Destroy(gameObject);
								}
							}
						}
						
						if (other.tag == "playerShip" && plNum == 7 && ScoreCount.PlayerSevWeaponBool[0] == true)
						{
							AudioSource.PlayClipAtPoint(jingle, transform.position);
							for (int i = 0; i < ScoreCount.PlayerSevWeaponBool.Length; i++)
							{
								if (i == 6)
								{
									ScoreCount.PlayerSevWeaponBool[6] = true;
									Destroy(gameObject);
								}
								
								if (i != 6)
								{
									ScoreCount.PlayerSevWeaponBool[i] = false;
									ScoreCount.PlayerSevWeaponCount[i] = 0;
									Destroy(gameObject);
								}
							}
						}
						
						if (other.tag == "playerShip" && plNum == 7 && ScoreCount.PlayerSevWeaponBool[6] == true)
						{
							AudioSource.PlayClipAtPoint(jingle, transform.position);
							for (int i = 0; i < ScoreCount.PlayerSevWeaponBool.Length; i++)
							{
								if (i == 6)
								{
									ScoreCount.PlayerSevWeaponBool[6] = true;
									ScoreCount.PlayerSevWeaponCount[6] = 10;
									Destroy(gameObject);
								}
								
								if (i != 6)
								{
									ScoreCount.PlayerSevWeaponBool[i] = false;
									ScoreCount.PlayerSevWeaponCount[i] = 0;
									Destroy(gameObject);
								}
							}
						}
						
						if (other.tag == "playerShip" && plNum == 8 && ScoreCount.PlayerEigWeaponBool[0] == true)
						{
							AudioSource.PlayClipAtPoint(jingle, transform.position);
							for (int i = 0; i < ScoreCount.PlayerEigWeaponBool.Length; i++)
							{
								if (i == 6)
								{
									ScoreCount.PlayerEigWeaponBool[6] = true;
									Destroy(gameObject);
								}
								
								if (i != 6)
								{
									ScoreCount.PlayerEigWeaponBool[i] = false;
									ScoreCount.PlayerEigWeaponCount[i] = 0;
									Destroy(gameObject);
								}
							}
						}
						
						if (other.tag == "playerShip" && plNum == 8 && ScoreCount.PlayerEigWeaponBool[6] == true)
						{
							AudioSource.PlayClipAtPoint(jingle, transform.position);
							for (int i = 0; i < ScoreCount.PlayerEigWeaponBool.Length; i++)
							{
								if (i == 6)
								{
									ScoreCount.PlayerEigWeaponBool[6] = true;
									ScoreCount.PlayerEigWeaponCount[6] = 10;
									Destroy(gameObject);
								}
								
								if (i != 6)
								{
									ScoreCount.PlayerEigWeaponBool[i] = false;
									ScoreCount.PlayerEigWeaponCount[i] = 0;
									Destroy(gameObject);
								}
							}
						}
						
						if (other.tag == "playerShip" && plNum == 9 && ScoreCount.PlayerNinWeaponBool[0] == true)
						{
							AudioSource.PlayClipAtPoint(jingle, transform.position);
							for (int i = 0; i < ScoreCount.PlayerNinWeaponBool.Length; i++)
							{
								if (i == 6)
								{
									ScoreCount.PlayerNinWeaponBool[6] = true;
									Destroy(gameObject);
								}
								
								if (i != 6)
								{
									ScoreCount.PlayerNinWeaponBool[i] = false;
									ScoreCount.PlayerNinWeaponCount[i] = 0;
									Destroy(gameObject);
								}
							}
						}
						
						if (other.tag == "playerShip" && plNum == 9 && ScoreCount.PlayerNinWeaponBool[6] == true)
						{
							AudioSource.PlayClipAtPoint(jingle, transform.position);
							for (int i = 0; i < ScoreCount.PlayerNinWeaponBool.Length; i++)
							{
								if (i == 6)
								{
									ScoreCount.PlayerNinWeaponBool[6] = true;
									ScoreCount.PlayerNinWeaponCount[6] = 10;
									Destroy(gameObject);
								}
								
								if (i != 6)
								{
									ScoreCount.PlayerNinWeaponBool[i] = false;
									ScoreCount.PlayerNinWeaponCount[i] = 0;
									Destroy(gameObject);
								}
							}
						}
						
						if (other.tag == "playerShip" && plNum == 10 && ScoreCount.PlayerTenWeaponBool[0] == true)
						{
							AudioSource.PlayClipAtPoint(jingle, transform.position);
							for (int i = 0; i < ScoreCount.PlayerTenWeaponBool.Length; i++)
							{
								if (i == 6)
								{
									ScoreCount.PlayerTenWeaponBool[6] = true;
									Destroy(gameObject);
								}
								
								if (i != 6)
								{
									ScoreCount.PlayerTenWeaponBool[i] = false;
									ScoreCount.PlayerTenWeaponCount[i] = 0;
									Destroy(gameObject);
								}
							}
						}
						
						if (other.tag == "playerShip" && plNum == 10 && ScoreCount.PlayerTenWeaponBool[6] == true)
						{
							AudioSource.PlayClipAtPoint(jingle, transform.position);
							for (int i = 0; i < ScoreCount.PlayerTenWeaponBool.Length; i++)
							{
								if (i == 6)
								{
									ScoreCount.PlayerTenWeaponBool[6] = true;
									ScoreCount.PlayerTenWeaponCount[6] = 10;
									Destroy(gameObject);
								}
								
								if (i != 6)
								{
									ScoreCount.PlayerTenWeaponBool[i] = false;
									ScoreCount.PlayerTenWeaponCount[i] = 0;
									Destroy(gameObject);
								}
							}
						}
					}
					
					// Homing uses slot 7 with a count of 10. It is reachable only from slot 0.
					if (this.tag == "itemHoming")
					{
						if (other.tag == "playerShip" && plNum == 1 && ScoreCount.PlayerOneWeaponBool[0] == true)
						{
							AudioSource.PlayClipAtPoint(jingle, transform.position);
							for (int i = 0; i < ScoreCount.PlayerOneWeaponBool.Length; i++)
							{
								if (i == 7)
								{
									// Homing has one block per player. A player already on slot 7
									// has slot 0 false and leaves the box; for xenon, the second
									// block is what lets its holders take it again.
									ScoreCount.PlayerOneWeaponBool[7] = true;
									ScoreCount.PlayerOneWeaponCount[7] = 10;
									Destroy(gameObject);
								}
								
								if (i != 7)
								{
									ScoreCount.PlayerOneWeaponBool[i] = false;
									ScoreCount.PlayerOneWeaponCount[i] = 0;
									Destroy(gameObject);
								}
							}
						}
						
						if (other.tag == "playerShip" && plNum == 2 && ScoreCount.PlayerTwoWeaponBool[0] == true)
						{
							AudioSource.PlayClipAtPoint(jingle, transform.position);
							for (int i = 0; i < ScoreCount.PlayerTwoWeaponBool.Length; i++)
							{
								if (i == 7)
								{
									ScoreCount.PlayerTwoWeaponBool[7] = true;
									ScoreCount.PlayerTwoWeaponCount[7] = 10;
									Destroy(gameObject);
								}
								
								if (i != 7)
								{
									ScoreCount.PlayerTwoWeaponBool[i] = false;
									ScoreCount.PlayerTwoWeaponCount[i] = 0;
									Destroy(gameObject);
								}
							}
						}
						
						if (other.tag == "playerShip" && plNum == 3 && ScoreCount.PlayerThrWeaponBool[0] == true)
						{
							AudioSource.PlayClipAtPoint(jingle, transform.position);
							for (int i = 0; i < ScoreCount.PlayerThrWeaponBool.Length; i++)
							{
								if (i == 7)
								{
									ScoreCount.PlayerThrWeaponBool[7] = true;
									ScoreCount.PlayerThrWeaponCount[7] = 10;
									Destroy(gameObject);
								}
								
								if (i != 7)
								{
									ScoreCount.PlayerThrWeaponBool[i] = false;
									ScoreCount.PlayerThrWeaponCount[i] = 0;
									Destroy(gameObject);
								}
							}
						}
						
						if (other.tag == "playerShip" && plNum == 4 && ScoreCount.PlayerForWeaponBool[0] == true)
						{
							AudioSource.PlayClipAtPoint(jingle, transform.position);
							for (int i = 0; i < ScoreCount.PlayerForWeaponBool.Length; i++)
							{
								if (i == 7)
								{
									ScoreCount.PlayerForWeaponBool[7] = true;
									ScoreCount.PlayerForWeaponCount[7] = 10;
									Destroy(gameObject);
								}
								
								if (i != 7)
								{
									ScoreCount.PlayerForWeaponBool[i] = false;
									ScoreCount.PlayerForWeaponCount[i] = 0;
									Destroy(gameObject);
								}
							}
						}
						
						if (other.tag == "playerShip" && plNum == 5 && ScoreCount.PlayerFivWeaponBool[0] == true)
						{
							AudioSource.PlayClipAtPoint(jingle, transform.position);
							for (int i = 0; i < ScoreCount.PlayerFivWeaponBool.Length; i++)
							{
								if (i == 7)
								{
									ScoreCount.PlayerFivWeaponBool[7] = true;
									ScoreCount.PlayerFivWeaponCount[7] = 10;
									Destroy(gameObject);
								}
								
								if (i != 7)
								{
									ScoreCount.PlayerFivWeaponBool[i] = false;
									ScoreCount.PlayerFivWeaponCount[i] = 0;
									Destroy(gameObject);
								}
							}
						}
						
						if (other.tag == "playerShip" && plNum == 6 && ScoreCount.PlayerSixWeaponBool[0] == true)
						{
							AudioSource.PlayClipAtPoint(jingle, transform.position);
							for (int i = 0; i < ScoreCount.PlayerSixWeaponBool.Length; i++)
							{
								if (i == 7)
								{
									ScoreCount.PlayerSixWeaponBool[7] = true;
									ScoreCount.PlayerSixWeaponCount[7] = 10;
									Destroy(gameObject);
								}
								
								if (i != 7)
								{
									ScoreCount.PlayerSixWeaponBool[i] = false;
									ScoreCount.PlayerSixWeaponCount[i] = 0;
									Destroy(gameObject);
								}
							}
						}
						
						if (other.tag == "playerShip" && plNum == 7 && ScoreCount.PlayerSevWeaponBool[0] == true)
						{
							AudioSource.PlayClipAtPoint(jingle, transform.position);
							for (int i = 0; i < ScoreCount.PlayerSevWeaponBool.Length; i++)
							{
								if (i == 7)
								{
									ScoreCount.PlayerSevWeaponBool[7] = true;
									ScoreCount.PlayerSevWeaponCount[7] = 10;
									Destroy(gameObject);
								}
								
								if (i != 7)
								{
									ScoreCount.PlayerSevWeaponBool[i] = false;
									ScoreCount.PlayerSevWeaponCount[i] = 0;
									Destroy(gameObject);
								}
							}
						}
						
						if (other.tag == "playerShip" && plNum == 8 && ScoreCount.PlayerEigWeaponBool[0] == true)
						{
							AudioSource.PlayClipAtPoint(jingle, transform.position);
							for (int i = 0; i < ScoreCount.PlayerEigWeaponBool.Length; i++)
							{
								if (i == 7)
								{
									ScoreCount.PlayerEigWeaponBool[7] = true;
									ScoreCount.PlayerEigWeaponCount[7] = 10;
									Destroy(gameObject);
								}
								
								if (i != 7)
								{
									ScoreCount.PlayerEigWeaponBool[i] = false;
									ScoreCount.PlayerEigWeaponCount[i] = 0;
									Destroy(gameObject);
								}
							}
						}
						
						if (other.tag == "playerShip" && plNum == 9 && ScoreCount.PlayerNinWeaponBool[0] == true)
						{
							AudioSource.PlayClipAtPoint(jingle, transform.position);
							for (int i = 0; i < ScoreCount.PlayerNinWeaponBool.Length; i++)
							{
								if (i == 7)
								{
									ScoreCount.PlayerNinWeaponBool[7] = true;
									ScoreCount.PlayerNinWeaponCount[7] = 10;
									Destroy(gameObject);
								}
								
								if (i != 7)
								{
									ScoreCount.PlayerNinWeaponBool[i] = false;
									ScoreCount.PlayerNinWeaponCount[i] = 0;
									Destroy(gameObject);
								}
							}
						}
						
						if (other.tag == "playerShip" && plNum == 10 && ScoreCount.PlayerTenWeaponBool[0] == true)
						{
							AudioSource.PlayClipAtPoint(jingle, transform.position);
							for (int i = 0; i < ScoreCount.PlayerTenWeaponBool.Length; i++)
							{
								if (i == 7)
								{
									ScoreCount.PlayerTenWeaponBool[7] = true;
									ScoreCount.PlayerTenWeaponCount[7] = 10;
									Destroy(gameObject);
								}
								
								if (i != 7)
								{
									ScoreCount.PlayerTenWeaponBool[i] = false;
									ScoreCount.PlayerTenWeaponCount[i] = 0;
									Destroy(gameObject);
								}
							}
						}
					}
					
					// Hydrochloric uses slot 8 with a count of 15.
					if (this.tag == "itemHydrochloric")
					{
						if (other.tag == "playerShip" && plNum == 1 && ScoreCount.PlayerOneWeaponBool[0] == true)
						{
							AudioSource.PlayClipAtPoint(jingle, transform.position);
							for (int i = 0; i < ScoreCount.PlayerOneWeaponBool.Length; i++)
							{
								if (i == 8)
								{
									ScoreCount.PlayerOneWeaponBool[8] = true;
									// 15 is also the count for bursts and for the shards of
									// players one to three.
									ScoreCount.PlayerOneWeaponCount[8] = 15;
									Destroy(gameObject);
								}
								
								if (i != 8)
								{
									ScoreCount.PlayerOneWeaponBool[i] = false;
									ScoreCount.PlayerOneWeaponCount[i] = 0;
									Destroy(gameObject);
								}
							}
						}
						
						if (other.tag == "playerShip" && plNum == 2 && ScoreCount.PlayerTwoWeaponBool[0] == true)
						{
							AudioSource.PlayClipAtPoint(jingle, transform.position);
							for (int i = 0; i < ScoreCount.PlayerTwoWeaponBool.Length; i++)
							{
								if (i == 8)
								{
									ScoreCount.PlayerTwoWeaponBool[8] = true;
									ScoreCount.PlayerTwoWeaponCount[8] = 15;
									Destroy(gameObject);
								}
								
								if (i != 8)
								{
									ScoreCount.PlayerTwoWeaponBool[i] = false;
									ScoreCount.PlayerTwoWeaponCount[i] = 0;
									Destroy(gameObject);
								}
							}
						}
						
						if (other.tag == "playerShip" && plNum == 3 && ScoreCount.PlayerThrWeaponBool[0] == true)
						{
							AudioSource.PlayClipAtPoint(jingle, transform.position);
							for (int i = 0; i < ScoreCount.PlayerThrWeaponBool.Length; i++)
							{
								if (i == 8)
								{
									ScoreCount.PlayerThrWeaponBool[8] = true;
									ScoreCount.PlayerThrWeaponCount[8] = 15;
									Destroy(gameObject);
								}
								
								if (i != 8)
								{
									ScoreCount.PlayerThrWeaponBool[i] = false;
									ScoreCount.PlayerThrWeaponCount[i] = 0;
									Destroy(gameObject);
								}
							}
						}
						
						if (other.tag == "playerShip" && plNum == 4 && ScoreCount.PlayerForWeaponBool[0] == true)
						{
							AudioSource.PlayClipAtPoint(jingle, transform.position);
							for (int i = 0; i < ScoreCount.PlayerForWeaponBool.Length; i++)
							{
								if (i == 8)
								{
									ScoreCount.PlayerForWeaponBool[8] = true;
									ScoreCount.PlayerForWeaponCount[8] = 15;
									Destroy(gameObject);
								}
								
								if (i != 8)
								{
									ScoreCount.PlayerForWeaponBool[i] = false;
									ScoreCount.PlayerForWeaponCount[i] = 0;
									Destroy(gameObject);
								}
							}
						}
						
						if (other.tag == "playerShip" && plNum == 5 && ScoreCount.PlayerFivWeaponBool[0] == true)
						{
							AudioSource.PlayClipAtPoint(jingle, transform.position);
							for (int i = 0; i < ScoreCount.PlayerFivWeaponBool.Length; i++)
							{
								if (i == 8)
								{
									ScoreCount.PlayerFivWeaponBool[8] = true;
									ScoreCount.PlayerFivWeaponCount[8] = 15;
									Destroy(gameObject);
								}
								
								if (i != 8)
								{
									ScoreCount.PlayerFivWeaponBool[i] = false;
									ScoreCount.PlayerFivWeaponCount[i] = 0;
									Destroy(gameObject);
								}
							}
						}
						
						if (other.tag == "playerShip" && plNum == 6 && ScoreCount.PlayerSixWeaponBool[0] == true)
						{
							AudioSource.PlayClipAtPoint(jingle, transform.position);
							for (int i = 0; i < ScoreCount.PlayerSixWeaponBool.Length; i++)
							{
								if (i == 8)
								{
									ScoreCount.PlayerSixWeaponBool[8] = true;
									ScoreCount.PlayerSixWeaponCount[8] = 15;
									Destroy(gameObject);
								}
								
								if (i != 8)
								{
									ScoreCount.PlayerSixWeaponBool[i] = false;
									ScoreCount.PlayerSixWeaponCount[i] = 0;
									Destroy(gameObject);
								}
							}
						}
						
						if (other.tag == "playerShip" && plNum == 7 && ScoreCount.PlayerSevWeaponBool[0] == true)
						{
							AudioSource.PlayClipAtPoint(jingle, transform.position);
							for (int i = 0; i < ScoreCount.PlayerSevWeaponBool.Length; i++)
							{
								if (i == 8)
								{
									ScoreCount.PlayerSevWeaponBool[8] = true;
									ScoreCount.PlayerSevWeaponCount[8] = 15;
									Destroy(gameObject);
								}
								
								if (i != 8)
								{
									ScoreCount.PlayerSevWeaponBool[i] = false;
									ScoreCount.PlayerSevWeaponCount[i] = 0;
									Destroy(gameObject);
								}
							}
						}
						
						if (other.tag == "playerShip" && plNum == 8 && ScoreCount.PlayerEigWeaponBool[0] == true)
						{
							AudioSource.PlayClipAtPoint(jingle, transform.position);
							for (int i = 0; i < ScoreCount.PlayerEigWeaponBool.Length; i++)
							{
								if (i == 8)
								{
									ScoreCount.PlayerEigWeaponBool[8] = true;
									ScoreCount.PlayerEigWeaponCount[8] = 15;
									Destroy(gameObject);
								}
								
								if (i != 8)
								{
									ScoreCount.PlayerEigWeaponBool[i] = false;
									ScoreCount.PlayerEigWeaponCount[i] = 0;
									Destroy(gameObject);
								}
							}
						}
						
						if (other.tag == "playerShip" && plNum == 9 && ScoreCount.PlayerNinWeaponBool[0] == true)
						{
							AudioSource.PlayClipAtPoint(jingle, transform.position);
							for (int i = 0; i < ScoreCount.PlayerNinWeaponBool.Length; i++)
							{
								if (i == 8)
								{
									ScoreCount.PlayerNinWeaponBool[8] = true;
									ScoreCount.PlayerNinWeaponCount[8] = 15;
									Destroy(gameObject);
								}
								
								if (i != 8)
								{
									ScoreCount.PlayerNinWeaponBool[i] = false;
									ScoreCount.PlayerNinWeaponCount[i] = 0;
									Destroy(gameObject);
								}
							}
						}
						
						if (other.tag == "playerShip" && plNum == 10 && ScoreCount.PlayerTenWeaponBool[0] == true)
						{
							AudioSource.PlayClipAtPoint(jingle, transform.position);
							for (int i = 0; i < ScoreCount.PlayerTenWeaponBool.Length; i++)
							{
								if (i == 8)
								{
									ScoreCount.PlayerTenWeaponBool[8] = true;
									ScoreCount.PlayerTenWeaponCount[8] = 15;
									Destroy(gameObject);
								}
								
								if (i != 8)
								{
									ScoreCount.PlayerTenWeaponBool[i] = false;
									ScoreCount.PlayerTenWeaponCount[i] = 0;
									Destroy(gameObject);
								}
							}
						}
					}
					
					// Micronova uses slot 9 with a count of 3.
					if (this.tag == "itemMicronova")
					{
						if (other.tag == "playerShip" && plNum == 1 && ScoreCount.PlayerOneWeaponBool[0] == true)
						{
							AudioSource.PlayClipAtPoint(jingle, transform.position);
							for (int i = 0; i < ScoreCount.PlayerOneWeaponBool.Length; i++)
							{
								if (i == 9)
								{
									ScoreCount.PlayerOneWeaponBool[9] = true;
									// Slot 9 is set on the tenth pass. With fewer than 10 entries
									// in the arrays, slot 9 is never set and the player ends with
									// every slot false.
									ScoreCount.PlayerOneWeaponCount[9] = 3;
									Destroy(gameObject);
								}
								
								if (i != 9)
								{
									ScoreCount.PlayerOneWeaponBool[i] = false;
									ScoreCount.PlayerOneWeaponCount[i] = 0;
									Destroy(gameObject);
								}
							}
						}
						
						if (other.tag == "playerShip" && plNum == 2 && ScoreCount.PlayerTwoWeaponBool[0] == true)
						{
							AudioSource.PlayClipAtPoint(jingle, transform.position);
							for (int i = 0; i < ScoreCount.PlayerTwoWeaponBool.Length; i++)
							{
								if (i == 9)
								{
									ScoreCount.PlayerTwoWeaponBool[9] = true;
									ScoreCount.PlayerTwoWeaponCount[9] = 3;
									Destroy(gameObject);
								}
								
								if (i != 9)
								{
									ScoreCount.PlayerTwoWeaponBool[i] = false;
									ScoreCount.PlayerTwoWeaponCount[i] = 0;
									Destroy(gameObject);
								}
							}
						}
						
						if (other.tag == "playerShip" && plNum == 3 && ScoreCount.PlayerThrWeaponBool[0] == true)
						{
							AudioSource.PlayClipAtPoint(jingle, transform.position);
							for (int i = 0; i < ScoreCount.PlayerThrWeaponBool.Length; i++)
							{
								if (i == 9)
								{
									ScoreCount.PlayerThrWeaponBool[9] = true;
									ScoreCount.PlayerThrWeaponCount[9] = 3;
									Destroy(gameObject);
								}
								
								if (i != 9)
								{
									ScoreCount.PlayerThrWeaponBool[i] = false;
									ScoreCount.PlayerThrWeaponCount[i] = 0;
									Destroy(gameObject);
								}
							}
						}
						
						if (other.tag == "playerShip" && plNum == 4 && ScoreCount.PlayerForWeaponBool[0] == true)
						{
							AudioSource.PlayClipAtPoint(jingle, transform.position);
							for (int i = 0; i < ScoreCount.PlayerForWeaponBool.Length; i++)
							{
								if (i == 9)
								{
									ScoreCount.PlayerForWeaponBool[9] = true;
									ScoreCount.PlayerForWeaponCount[9] = 3;
									Destroy(gameObject);
								}
								
								if (i != 9)
								{
									ScoreCount.PlayerForWeaponBool[i] = false;
									ScoreCount.PlayerForWeaponCount[i] = 0;
									Destroy(gameObject);
								}
							}
						}
						
						if (other.tag == "playerShip" && plNum == 5 && ScoreCount.PlayerFivWeaponBool[0] == true)
						{
							AudioSource.PlayClipAtPoint(jingle, transform.position);
							for (int i = 0; i < ScoreCount.PlayerFivWeaponBool.Length; i++)
							{
								if (i == 9)
								{
									ScoreCount.PlayerFivWeaponBool[9] = true;
									ScoreCount.PlayerFivWeaponCount[9] = 3;
									Destroy(gameObject);
								}
								
								if (i != 9)
								{
									ScoreCount.PlayerFivWeaponBool[i] = false;
									ScoreCount.PlayerFivWeaponCount[i] = 0;
									Destroy(gameObject);
								}
							}
						}
						
						if (other.tag == "playerShip" && plNum == 6 && ScoreCount.PlayerSixWeaponBool[0] == true)
						{
							AudioSource.PlayClipAtPoint(jingle, transform.position);
							for (int i = 0; i < ScoreCount.PlayerSixWeaponBool.Length; i++)
							{
								if (i == 9)
								{
									ScoreCount.PlayerSixWeaponBool[9] = true;
									ScoreCount.PlayerSixWeaponCount[9] = 3;
									Destroy(gameObject);
								}
								
								if (i != 9)
								{
									ScoreCount.PlayerSixWeaponBool[i] = false;
									ScoreCount.PlayerSixWeaponCount[i] = 0;
									Destroy(gameObject);
								}
							}
						}
						
						if (other.tag == "playerShip" && plNum == 7 && ScoreCount.PlayerSevWeaponBool[0] == true)
						{
							AudioSource.PlayClipAtPoint(jingle, transform.position);
							for (int i = 0; i < ScoreCount.PlayerSevWeaponBool.Length; i++)
							{
								if (i == 9)
								{
									ScoreCount.PlayerSevWeaponBool[9] = true;
									ScoreCount.PlayerSevWeaponCount[9] = 3;
									Destroy(gameObject);
								}
								
								if (i != 9)
								{
									ScoreCount.PlayerSevWeaponBool[i] = false;
									ScoreCount.PlayerSevWeaponCount[i] = 0;
									Destroy(gameObject);
								}
							}
						}
						
						if (other.tag == "playerShip" && plNum == 8 && ScoreCount.PlayerEigWeaponBool[0] == true)
						{
							AudioSource.PlayClipAtPoint(jingle, transform.position);
							for (int i = 0; i < ScoreCount.PlayerEigWeaponBool.Length; i++)
							{
								if (i == 9)
								{
									ScoreCount.PlayerEigWeaponBool[9] = true;
									ScoreCount.PlayerEigWeaponCount[9] = 3;
									Destroy(gameObject);
								}
								
								if (i != 9)
								{
									ScoreCount.PlayerEigWeaponBool[i] = false;
									ScoreCount.PlayerEigWeaponCount[i] = 0;
									Destroy(gameObject);
								}
							}
						}
						
						if (other.tag == "playerShip" && plNum == 9 && ScoreCount.PlayerNinWeaponBool[0] == true)
						{
							AudioSource.PlayClipAtPoint(jingle, transform.position);
							for (int i = 0; i < ScoreCount.PlayerNinWeaponBool.Length; i++)
							{
								if (i == 9)
								{
									ScoreCount.PlayerNinWeaponBool[9] = true;
									ScoreCount.PlayerNinWeaponCount[9] = 3;
									Destroy(gameObject);
								}
								
								if (i != 9)
								{
									ScoreCount.PlayerNinWeaponBool[i] = false;
									ScoreCount.PlayerNinWeaponCount[i] = 0;
									Destroy(gameObject);
								}
							}
						}
						
						if (other.tag == "playerShip" && plNum == 10 && ScoreCount.PlayerTenWeaponBool[0] == true)
						{
							AudioSource.PlayClipAtPoint(jingle, transform.position);
							for (int i = 0; i < ScoreCount.PlayerTenWeaponBool.Length; i++)
							{
								if (i == 9)
								{
									ScoreCount.PlayerTenWeaponBool[9] = true;
									ScoreCount.PlayerTenWeaponCount[9] = 3;
									Destroy(gameObject);
								}
								
								if (i != 9)
								{
									ScoreCount.PlayerTenWeaponBool[i] = false;
									ScoreCount.PlayerTenWeaponCount[i] = 0;
									Destroy(gameObject);
								}
							}
						}
					}
					
					// Hypernova uses slot 10 with a count of 1.
					if (this.tag == "itemHypernova")
					{
						if (other.tag == "playerShip" && plNum == 1 && ScoreCount.PlayerOneWeaponBool[0] == true)
						{
							AudioSource.PlayClipAtPoint(jingle, transform.position);
							for (int i = 0; i < ScoreCount.PlayerOneWeaponBool.Length; i++)
							{
								if (i == 10)
								{
									ScoreCount.PlayerOneWeaponBool[10] = true;
									// A count of 1 is the smallest nonzero value written to any
									// weapon slot here, and kamik shares it.
									ScoreCount.PlayerOneWeaponCount[10] = 1;
									Destroy(gameObject);
								}
								
								if (i != 10)
								{
									ScoreCount.PlayerOneWeaponBool[i] = false;
									ScoreCount.PlayerOneWeaponCount[i] = 0;
									Destroy(gameObject);
								}
							}
						}
						
						if (other.tag == "playerShip" && plNum == 2 && ScoreCount.PlayerTwoWeaponBool[0] == true)
						{
							AudioSource.PlayClipAtPoint(jingle, transform.position);
							for (int i = 0; i < ScoreCount.PlayerTwoWeaponBool.Length; i++)
							{
								if (i == 10)
								{
									ScoreCount.PlayerTwoWeaponBool[10] = true;
									ScoreCount.PlayerTwoWeaponCount[10] = 1;
									Destroy(gameObject);
								}
								
								if (i != 10)
								{
									ScoreCount.PlayerTwoWeaponBool[i] = false;
									ScoreCount.PlayerTwoWeaponCount[i] = 0;
									Destroy(gameObject);
								}
							}
						}
						
						if (other.tag == "playerShip" && plNum == 3 && ScoreCount.PlayerThrWeaponBool[0] == true)
						{
							AudioSource.PlayClipAtPoint(jingle, transform.position);
							for (int i = 0; i < ScoreCount.PlayerThrWeaponBool.Length; i++)
							{
								if (i == 10)
								{
									ScoreCount.PlayerThrWeaponBool[10] = true;
									ScoreCount.PlayerThrWeaponCount[10] = 1;
									Destroy(gameObject);
								}
								
								if (i != 10)
								{
									ScoreCount.PlayerThrWeaponBool[i] = false;
									ScoreCount.PlayerThrWeaponCount[i] = 0;
									Destroy(gameObject);
								}
							}
						}
						
						if (other.tag == "playerShip" && plNum == 4 && ScoreCount.PlayerForWeaponBool[0] == true)
						{
							AudioSource.PlayClipAtPoint(jingle, transform.position);
							for (int i = 0; i < ScoreCount.PlayerForWeaponBool.Length; i++)
							{
								if (i == 10)
								{
									ScoreCount.PlayerForWeaponBool[10] = true;
									ScoreCount.PlayerForWeaponCount[10] = 1;
									Destroy(gameObject);
								}
								
								if (i != 10)
								{
									ScoreCount.PlayerForWeaponBool[i] = false;
									ScoreCount.PlayerForWeaponCount[i] = 0;
									Destroy(gameObject);
								}
							}
						}
						
						if (other.tag == "playerShip" && plNum == 5 && ScoreCount.PlayerFivWeaponBool[0] == true)
						{
							AudioSource.PlayClipAtPoint(jingle, transform.position);
							for (int i = 0; i < ScoreCount.PlayerFivWeaponBool.Length; i++)
							{
								if (i == 10)
								{
									ScoreCount.PlayerFivWeaponBool[10] = true;
									ScoreCount.PlayerFivWeaponCount[10] = 1;
									Destroy(gameObject);
								}
								
								if (i != 10)
								{
									ScoreCount.PlayerFivWeaponBool[i] = false;
									ScoreCount.PlayerFivWeaponCount[i] = 0;
									Destroy(gameObject);
								}
							}
						}
						
						if (other.tag == "playerShip" && plNum == 6 && ScoreCount.PlayerSixWeaponBool[0] == true)
						{
							AudioSource.PlayClipAtPoint(jingle, transform.position);
							for (int i = 0; i < ScoreCount.PlayerSixWeaponBool.Length; i++)
							{
								if (i == 10)
								{
									ScoreCount.PlayerSixWeaponBool[10] = true;
									ScoreCount.PlayerSixWeaponCount[10] = 1;
									Destroy(gameObject);
								}
								
								if (i != 10)
								{
									ScoreCount.PlayerSixWeaponBool[i] = false;
									ScoreCount.PlayerSixWeaponCount[i] = 0;
									Destroy(gameObject);
								}
							}
						}
						
						if (other.tag == "playerShip" && plNum == 7 && ScoreCount.PlayerSevWeaponBool[0] == true)
						{
							AudioSource.PlayClipAtPoint(jingle, transform.position);
							for (int i = 0; i < ScoreCount.PlayerSevWeaponBool.Length; i++)
							{
								if (i == 10)
								{
									ScoreCount.PlayerSevWeaponBool[10] = true;
									ScoreCount.PlayerSevWeaponCount[10] = 1;
									Destroy(gameObject);
								}
								
								if (i != 10)
								{
									ScoreCount.PlayerSevWeaponBool[i] = false;
									ScoreCount.PlayerSevWeaponCount[i] = 0;
									Destroy(gameObject);
								}
							}
						}
						
						if (other.tag == "playerShip" && plNum == 8 && ScoreCount.PlayerEigWeaponBool[0] == true)
						{
							AudioSource.PlayClipAtPoint(jingle, transform.position);
							for (int i = 0; i < ScoreCount.PlayerEigWeaponBool.Length; i++)
							{
								if (i == 10)
								{
									ScoreCount.PlayerEigWeaponBool[10] = true;
									ScoreCount.PlayerEigWeaponCount[10] = 1;
									Destroy(gameObject);
								}
								
								if (i != 10)
								{
									ScoreCount.PlayerEigWeaponBool[i] = false;
									ScoreCount.PlayerEigWeaponCount[i] = 0;
									Destroy(gameObject);
								}
							}
						}
						
						if (other.tag == "playerShip" && plNum == 9 && ScoreCount.PlayerNinWeaponBool[0] == true)
						{
							AudioSource.PlayClipAtPoint(jingle, transform.position);
							for (int i = 0; i < ScoreCount.PlayerNinWeaponBool.Length; i++)
							{
								if (i == 10)
								{
									ScoreCount.PlayerNinWeaponBool[10] = true;
									ScoreCount.PlayerNinWeaponCount[10] = 1;
									Destroy(gameObject);
								}
								
								if (i != 10)
								{
									ScoreCount.PlayerNinWeaponBool[i] = false;
									ScoreCount.PlayerNinWeaponCount[i] = 0;
									Destroy(gameObject);
								}
							}
						}
						
						if (other.tag == "playerShip" && plNum == 10 && ScoreCount.PlayerTenWeaponBool[0] == true)
						{
							AudioSource.PlayClipAtPoint(jingle, transform.position);
							for (int i = 0; i < ScoreCount.PlayerTenWeaponBool.Length; i++)
							{
								if (i == 10)
								{
									ScoreCount.PlayerTenWeaponBool[10] = true;
									ScoreCount.PlayerTenWeaponCount[10] = 1;
									Destroy(gameObject);
								}
								
								if (i != 10)
								{
									ScoreCount.PlayerTenWeaponBool[i] = false;
									ScoreCount.PlayerTenWeaponCount[i] = 0;
									Destroy(gameObject);
								}
							}
						}
					}
					
					// Kamik uses slot 11 with a count of 1.
					if (this.tag == "itemKamik")
					{
						if (other.tag == "playerShip" && plNum == 1 && ScoreCount.PlayerOneWeaponBool[0] == true)
						{
							AudioSource.PlayClipAtPoint(jingle, transform.position);
							for (int i = 0; i < ScoreCount.PlayerOneWeaponBool.Length; i++)
							{
								if (i == 11)
								{
									ScoreCount.PlayerOneWeaponBool[11] = true;
									ScoreCount.PlayerOneWeaponCount[11] = 1;
									Destroy(gameObject);
								}
								
								if (i != 11)
								{
									ScoreCount.PlayerOneWeaponBool[i] = false;
									ScoreCount.PlayerOneWeaponCount[i] = 0;
									Destroy(gameObject);
								}
							}
						}
						
						if (other.tag == "playerShip" && plNum == 2 && ScoreCount.PlayerTwoWeaponBool[0] == true)
						{
							AudioSource.PlayClipAtPoint(jingle, transform.position);
							for (int i = 0; i < ScoreCount.PlayerTwoWeaponBool.Length; i++)
							{
								if (i == 11)
								{
									ScoreCount.PlayerTwoWeaponBool[11] = true;
									ScoreCount.PlayerTwoWeaponCount[11] = 1;
									Destroy(gameObject);
								}
								
								if (i != 11)
								{
									ScoreCount.PlayerTwoWeaponBool[i] = false;
									ScoreCount.PlayerTwoWeaponCount[i] = 0;
									Destroy(gameObject);
								}
							}
						}
						
						if (other.tag == "playerShip" && plNum == 3 && ScoreCount.PlayerThrWeaponBool[0] == true)
						{
							AudioSource.PlayClipAtPoint(jingle, transform.position);
							for (int i = 0; i < ScoreCount.PlayerThrWeaponBool.Length; i++)
							{
								if (i == 11)
								{
									ScoreCount.PlayerThrWeaponBool[11] = true;
									ScoreCount.PlayerThrWeaponCount[11] = 1;
									Destroy(gameObject);
								}
								
								if (i != 11)
								{
									ScoreCount.PlayerThrWeaponBool[i] = false;
									ScoreCount.PlayerThrWeaponCount[i] = 0;
									Destroy(gameObject);
								}
							}
						}
						
						if (other.tag == "playerShip" && plNum == 4 && ScoreCount.PlayerForWeaponBool[0] == true)
						{
							// The slot-0 condition is checked once, before the loop starts.
							// Clearing slot 0 on the first pass does not stop the loop.
							for (int i = 0; i < ScoreCount.PlayerForWeaponBool.Length; i++)
							{
								// From player four onward, the clip call sits inside the loop, so
								// one clip starts per array entry. With 14 entries, 14 clips start
								// at the box's position in the same frame. Players one to three
								// play it once, before the loop.
								AudioSource.PlayClipAtPoint(jingle, transform.position);
								if (i == 11)
								{
									ScoreCount.PlayerForWeaponBool[11] = true;
									ScoreCount.PlayerForWeaponCount[11] = 1;
									Destroy(gameObject);
								}
								
								if (i != 11)
								{
									ScoreCount.PlayerForWeaponBool[i] = false;
									ScoreCount.PlayerForWeaponCount[i] = 0;
									Destroy(gameObject);
								}
							}
						}
						
						if (other.tag == "playerShip" && plNum == 5 && ScoreCount.PlayerFivWeaponBool[0] == true)
						{
							for (int i = 0; i < ScoreCount.PlayerFivWeaponBool.Length; i++)
							{
								// Player five has the same in-loop clip call: one clip per
								// WeaponBool entry.
								AudioSource.PlayClipAtPoint(jingle, transform.position);
								if (i == 11)
								{
									ScoreCount.PlayerFivWeaponBool[11] = true;
									ScoreCount.PlayerFivWeaponCount[11] = 1;
									Destroy(gameObject);
								}
								
								if (i != 11)
								{
									ScoreCount.PlayerFivWeaponBool[i] = false;
									ScoreCount.PlayerFivWeaponCount[i] = 0;
									Destroy(gameObject);
								}
							}
						}
						
						if (other.tag == "playerShip" && plNum == 6 && ScoreCount.PlayerSixWeaponBool[0] == true)
						{
							for (int i = 0; i < ScoreCount.PlayerSixWeaponBool.Length; i++)
							{
								AudioSource.PlayClipAtPoint(jingle, transform.position);
								if (i == 11)
								{
									ScoreCount.PlayerSixWeaponBool[11] = true;
									ScoreCount.PlayerSixWeaponCount[11] = 1;
									Destroy(gameObject);
								}
								
								if (i != 11)
								{
									ScoreCount.PlayerSixWeaponBool[i] = false;
									ScoreCount.PlayerSixWeaponCount[i] = 0;
									Destroy(gameObject);
								}
							}
						}
						
						if (other.tag == "playerShip" && plNum == 7 && ScoreCount.PlayerSevWeaponBool[0] == true)
						{
							for (int i = 0; i < ScoreCount.PlayerSevWeaponBool.Length; i++)
							{
								AudioSource.PlayClipAtPoint(jingle, transform.position);
								if (i == 11)
								{
									ScoreCount.PlayerSevWeaponBool[11] = true;
									ScoreCount.PlayerSevWeaponCount[11] = 1;
									Destroy(gameObject);
								}
								
								if (i != 11)
								{
									ScoreCount.PlayerSevWeaponBool[i] = false;
									ScoreCount.PlayerSevWeaponCount[i] = 0;
									Destroy(gameObject);
								}
							}
						}
						
						if (other.tag == "playerShip" && plNum == 8 && ScoreCount.PlayerEigWeaponBool[0] == true)
						{
							for (int i = 0; i < ScoreCount.PlayerEigWeaponBool.Length; i++)
							{
								AudioSource.PlayClipAtPoint(jingle, transform.position);
								if (i == 11)
								{
									ScoreCount.PlayerEigWeaponBool[11] = true;
									ScoreCount.PlayerEigWeaponCount[11] = 1;
									Destroy(gameObject);
								}
								
								if (i != 11)
								{
									ScoreCount.PlayerEigWeaponBool[i] = false;
									ScoreCount.PlayerEigWeaponCount[i] = 0;
									Destroy(gameObject);
								}
							}
						}
						
						if (other.tag == "playerShip" && plNum == 9 && ScoreCount.PlayerNinWeaponBool[0] == true)
						{
							for (int i = 0; i < ScoreCount.PlayerNinWeaponBool.Length; i++)
							{
								AudioSource.PlayClipAtPoint(jingle, transform.position);
								if (i == 11)
								{
									ScoreCount.PlayerNinWeaponBool[11] = true;
									ScoreCount.PlayerNinWeaponCount[11] = 1;
									Destroy(gameObject);
								}
								
								if (i != 11)
								{
									ScoreCount.PlayerNinWeaponBool[i] = false;
									ScoreCount.PlayerNinWeaponCount[i] = 0;
									Destroy(gameObject);
								}
							}
						}
						
						if (other.tag == "playerShip" && plNum == 10 && ScoreCount.PlayerTenWeaponBool[0] == true)
						{
							for (int i = 0; i < ScoreCount.PlayerTenWeaponBool.Length; i++)
							{
								// Player ten also plays the clip on every pass of the loop.
								AudioSource.PlayClipAtPoint(jingle, transform.position);
								if (i == 11)
								{
									ScoreCount.PlayerTenWeaponBool[11] = true;
									ScoreCount.PlayerTenWeaponCount[11] = 1;
									Destroy(gameObject);
								}
								
								if (i != 11)
								{
									ScoreCount.PlayerTenWeaponBool[i] = false;
									ScoreCount.PlayerTenWeaponCount[i] = 0;
									Destroy(gameObject);
								}
							}
						}
					}
					
					// Bursts use slot 12 with a count of 15.
					if (this.tag == "itemBursts")
					{
						if (other.tag == "playerShip" && plNum == 1 && ScoreCount.PlayerOneWeaponBool[0] == true)
						{
							AudioSource.PlayClipAtPoint(jingle, transform.position);
							for (int i = 0; i < ScoreCount.PlayerOneWeaponBool.Length; i++)
							{
								if (i == 12)
								{
									ScoreCount.PlayerOneWeaponBool[12] = true;
									ScoreCount.PlayerOneWeaponCount[12] = 15;
									Destroy(gameObject);
								}
								
								if (i != 12)
								{
									ScoreCount.PlayerOneWeaponBool[i] = false;
									ScoreCount.PlayerOneWeaponCount[i] = 0;
									Destroy(gameObject);
								}
							}
						}
						
						if (other.tag == "playerShip" && plNum == 2 && ScoreCount.PlayerTwoWeaponBool[0] == true)
						{
							AudioSource.PlayClipAtPoint(jingle, transform.position);
							for (int i = 0; i < ScoreCount.PlayerTwoWeaponBool.Length; i++)
							{
								if (i == 12)
								{
									ScoreCount.PlayerTwoWeaponBool[12] = true;
									ScoreCount.PlayerTwoWeaponCount[12] = 15;
									Destroy(gameObject);
								}
								
								if (i != 12)
								{
									ScoreCount.PlayerTwoWeaponBool[i] = false;
									ScoreCount.PlayerTwoWeaponCount[i] = 0;
									Destroy(gameObject);
								}
							}
						}
						
						if (other.tag == "playerShip" && plNum == 3 && ScoreCount.PlayerThrWeaponBool[0] == true)
						{
							AudioSource.PlayClipAtPoint(jingle, transform.position);
							for (int i = 0; i < ScoreCount.PlayerThrWeaponBool.Length; i++)
							{
								if (i == 12)
								{
									ScoreCount.PlayerThrWeaponBool[12] = true;
									ScoreCount.PlayerThrWeaponCount[12] = 15;
									Destroy(gameObject);
								}
								
								if (i != 12)
								{
									ScoreCount.PlayerThrWeaponBool[i] = false;
									ScoreCount.PlayerThrWeaponCount[i] = 0;
									Destroy(gameObject);
								}
							}
						}
						
						if (other.tag == "playerShip" && plNum == 4 && ScoreCount.PlayerForWeaponBool[0] == true)
						{
							AudioSource.PlayClipAtPoint(jingle, transform.position);
							for (int i = 0; i < ScoreCount.PlayerForWeaponBool.Length; i++)
							{
								if (i == 12)
								{
									ScoreCount.PlayerForWeaponBool[12] = true;
									ScoreCount.PlayerForWeaponCount[12] = 15;
									Destroy(gameObject);
								}
								
								if (i != 12)
								{
									ScoreCount.PlayerForWeaponBool[i] = false;
									ScoreCount.PlayerForWeaponCount[i] = 0;
									Destroy(gameObject);
								}
							}
						}
						
						if (other.tag == "playerShip" && plNum == 5 && ScoreCount.PlayerFivWeaponBool[0] == true)
						{
							AudioSource.PlayClipAtPoint(jingle, transform.position);
							for (int i = 0; i < ScoreCount.PlayerFivWeaponBool.Length; i++)
							{
								if (i == 12)
								{
									ScoreCount.PlayerFivWeaponBool[12] = true;
									ScoreCount.PlayerFivWeaponCount[12] = 15;
									Destroy(gameObject);
								}
								
								if (i != 12)
								{
									ScoreCount.PlayerFivWeaponBool[i] = false;
									ScoreCount.PlayerFivWeaponCount[i] = 0;
									Destroy(gameObject);
								}
							}
						}
						
						if (other.tag == "playerShip" && plNum == 6 && ScoreCount.PlayerSixWeaponBool[0] == true)
						{
							AudioSource.PlayClipAtPoint(jingle, transform.position);
							for (int i = 0; i < ScoreCount.PlayerSixWeaponBool.Length; i++)
							{
								if (i == 12)
								{
									ScoreCount.PlayerSixWeaponBool[12] = true;
									ScoreCount.PlayerSixWeaponCount[12] = 15;
									Destroy(gameObject);
								}
								
								if (i != 12)
								{
									ScoreCount.PlayerSixWeaponBool[i] = false;
									ScoreCount.PlayerSixWeaponCount[i] = 0;
									Destroy(gameObject);
								}
							}
						}
						
						if (other.tag == "playerShip" && plNum == 7 && ScoreCount.PlayerSevWeaponBool[0] == true)
						{
							AudioSource.PlayClipAtPoint(jingle, transform.position);
							for (int i = 0; i < ScoreCount.PlayerSevWeaponBool.Length; i++)
							{
								if (i == 12)
								{
									ScoreCount.PlayerSevWeaponBool[12] = true;
									ScoreCount.PlayerSevWeaponCount[12] = 15;
									Destroy(gameObject);
								}
								
								if (i != 12)
								{
									ScoreCount.PlayerSevWeaponBool[i] = false;
									ScoreCount.PlayerSevWeaponCount[i] = 0;
									Destroy(gameObject);
								}
							}
						}
						
						if (other.tag == "playerShip" && plNum == 8 && ScoreCount.PlayerEigWeaponBool[0] == true)
						{
							AudioSource.PlayClipAtPoint(jingle, transform.position);
							for (int i = 0; i < ScoreCount.PlayerEigWeaponBool.Length; i++)
							{
								if (i == 12)
								{
									ScoreCount.PlayerEigWeaponBool[12] = true;
									ScoreCount.PlayerEigWeaponCount[12] = 15;
									Destroy(gameObject);
								}
								
								if (i != 12)
								{
									ScoreCount.PlayerEigWeaponBool[i] = false;
									ScoreCount.PlayerEigWeaponCount[i] = 0;
									Destroy(gameObject);
								}
							}
						}
						
						if (other.tag == "playerShip" && plNum == 9 && ScoreCount.PlayerNinWeaponBool[0] == true)
						{
							AudioSource.PlayClipAtPoint(jingle, transform.position);
							for (int i = 0; i < ScoreCount.PlayerNinWeaponBool.Length; i++)
							{
								if (i == 12)
								{
									ScoreCount.PlayerNinWeaponBool[12] = true;
									ScoreCount.PlayerNinWeaponCount[12] = 15;
									Destroy(gameObject);
								}
								
								if (i != 12)
								{
									ScoreCount.PlayerNinWeaponBool[i] = false;
									ScoreCount.PlayerNinWeaponCount[i] = 0;
									Destroy(gameObject);
								}
							}
						}
						
						if (other.tag == "playerShip" && plNum == 10 && ScoreCount.PlayerTenWeaponBool[0] == true)
						{
							AudioSource.PlayClipAtPoint(jingle, transform.position);
							for (int i = 0; i < ScoreCount.PlayerTenWeaponBool.Length; i++)
							{
								if (i == 12)
								{
									ScoreCount.PlayerTenWeaponBool[12] = true;
									ScoreCount.PlayerTenWeaponCount[12] = 15;
									Destroy(gameObject);
								}
								
								if (i != 12)
								{
									ScoreCount.PlayerTenWeaponBool[i] = false;
									ScoreCount.PlayerTenWeaponCount[i] = 0;
									Destroy(gameObject);
								}
							}
						}
					}
					
					// Fusion uses slot 13 with a count of 5. It is the highest slot written
					// anywhere here, which sets the 14-entry minimum for the weapon arrays.
					if (this.tag == "itemFusion")
					{
						if (other.tag == "playerShip" && plNum == 1 && ScoreCount.PlayerOneWeaponBool[0] == true)
						{
							AudioSource.PlayClipAtPoint(jingle, transform.position);
							for (int i = 0; i < ScoreCount.PlayerOneWeaponBool.Length; i++)
							{
								if (i == 13)
								{
									// If PlayerOneWeaponBool had only 13 entries, i would never
									// reach 13. Every slot would end false, and the box would
									// still be destroyed.
									ScoreCount.PlayerOneWeaponBool[13] = true;
									ScoreCount.PlayerOneWeaponCount[13] = 5;
									Destroy(gameObject);
								}
								
								if (i != 13)
								{
									ScoreCount.PlayerOneWeaponBool[i] = false;
									ScoreCount.PlayerOneWeaponCount[i] = 0;
									Destroy(gameObject);
								}
							}
						}
						
						if (other.tag == "playerShip" && plNum == 2 && ScoreCount.PlayerTwoWeaponBool[0] == true)
						{
							AudioSource.PlayClipAtPoint(jingle, transform.position);
							for (int i = 0; i < ScoreCount.PlayerTwoWeaponBool.Length; i++)
							{
								if (i == 13)
								{
									ScoreCount.PlayerTwoWeaponBool[13] = true;
									ScoreCount.PlayerTwoWeaponCount[13] = 5;
									Destroy(gameObject);
								}
								
								if (i != 13)
								{
									ScoreCount.PlayerTwoWeaponBool[i] = false;
									ScoreCount.PlayerTwoWeaponCount[i] = 0;
									Destroy(gameObject);
								}
							}
						}
						
						if (other.tag == "playerShip" && plNum == 3 && ScoreCount.PlayerThrWeaponBool[0] == true)
						{
							AudioSource.PlayClipAtPoint(jingle, transform.position);
							for (int i = 0; i < ScoreCount.PlayerThrWeaponBool.Length; i++)
							{
								if (i == 13)
								{
									ScoreCount.PlayerThrWeaponBool[13] = true;
									ScoreCount.PlayerThrWeaponCount[13] = 5;
									Destroy(gameObject);
								}
								
								if (i != 13)
								{
									ScoreCount.PlayerThrWeaponBool[i] = false;
									ScoreCount.PlayerThrWeaponCount[i] = 0;
									Destroy(gameObject);
								}
							}
						}
						
						if (other.tag == "playerShip" && plNum == 4 && ScoreCount.PlayerForWeaponBool[0] == true)
						{
							AudioSource.PlayClipAtPoint(jingle, transform.position);
							for (int i = 0; i < ScoreCount.PlayerForWeaponBool.Length; i++)
							{
								if (i == 13)
								{
									ScoreCount.PlayerForWeaponBool[13] = true;
									ScoreCount.PlayerForWeaponCount[13] = 5;
									Destroy(gameObject);
								}
								
								if (i != 13)
								{
									ScoreCount.PlayerForWeaponBool[i] = false;
									ScoreCount.PlayerForWeaponCount[i] = 0;
									Destroy(gameObject);
								}
							}
						}
						
						if (other.tag == "playerShip" && plNum == 5 && ScoreCount.PlayerFivWeaponBool[0] == true)
						{
							AudioSource.PlayClipAtPoint(jingle, transform.position);
							for (int i = 0; i < ScoreCount.PlayerFivWeaponBool.Length; i++)
							{
								if (i == 13)
								{
									ScoreCount.PlayerFivWeaponBool[13] = true;
									ScoreCount.PlayerFivWeaponCount[13] = 5;
									Destroy(gameObject);
								}
								
								if (i != 13)
								{
									ScoreCount.PlayerFivWeaponBool[i] = false;
									ScoreCount.PlayerFivWeaponCount[i] = 0;
									Destroy(gameObject);
								}
							}
						}
						
						if (other.tag == "playerShip" && plNum == 6 && ScoreCount.PlayerSixWeaponBool[0] == true)
						{
							AudioSource.PlayClipAtPoint(jingle, transform.position);
							for (int i = 0; i < ScoreCount.PlayerSixWeaponBool.Length; i++)
							{
								if (i == 13)
								{
									ScoreCount.PlayerSixWeaponBool[13] = true;
									ScoreCount.PlayerSixWeaponCount[13] = 5;
									Destroy(gameObject);
								}
								
								if (i != 13)
								{
									ScoreCount.PlayerSixWeaponBool[i] = false;
									ScoreCount.PlayerSixWeaponCount[i] = 0;
									Destroy(gameObject);
								}
							}
						}
						
						if (other.tag == "playerShip" && plNum == 7 && ScoreCount.PlayerSevWeaponBool[0] == true)
						{
							AudioSource.PlayClipAtPoint(jingle, transform.position);
							for (int i = 0; i < ScoreCount.PlayerSevWeaponBool.Length; i++)
							{
								if (i == 13)
								{
									ScoreCount.PlayerSevWeaponBool[13] = true;
									ScoreCount.PlayerSevWeaponCount[13] = 5;
									Destroy(gameObject);
								}
								
								if (i != 13)
								{
									ScoreCount.PlayerSevWeaponBool[i] = false;
									ScoreCount.PlayerSevWeaponCount[i] = 0;
									Destroy(gameObject);
								}
							}
						}
						
						if (other.tag == "playerShip" && plNum == 8 && ScoreCount.PlayerEigWeaponBool[0] == true)
						{
							AudioSource.PlayClipAtPoint(jingle, transform.position);
							for (int i = 0; i < ScoreCount.PlayerEigWeaponBool.Length; i++)
							{
								if (i == 13)
								{
									ScoreCount.PlayerEigWeaponBool[13] = true;
									ScoreCount.PlayerEigWeaponCount[13] = 5;
									Destroy(gameObject);
								}
								
								if (i != 13)
								{
									ScoreCount.PlayerEigWeaponBool[i] = false;
									ScoreCount.PlayerEigWeaponCount[i] = 0;
									Destroy(gameObject);
								}
							}
						}
						
						if (other.tag == "playerShip" && plNum == 9 && ScoreCount.PlayerNinWeaponBool[0] == true)
						{
							AudioSource.PlayClipAtPoint(jingle, transform.position);
							for (int i = 0; i < ScoreCount.PlayerNinWeaponBool.Length; i++)
							{
								if (i == 13)
								{
									ScoreCount.PlayerNinWeaponBool[13] = true;
									ScoreCount.PlayerNinWeaponCount[13] = 5;
									Destroy(gameObject);
								}
								
								if (i != 13)
								{
									ScoreCount.PlayerNinWeaponBool[i] = false;
									ScoreCount.PlayerNinWeaponCount[i] = 0;
									Destroy(gameObject);
								}
							}
						}
						
						if (other.tag == "playerShip" && plNum == 10 && ScoreCount.PlayerTenWeaponBool[0] == true)
						{
							AudioSource.PlayClipAtPoint(jingle, transform.position);
							for (int i = 0; i < ScoreCount.PlayerTenWeaponBool.Length; i++)
							{
								if (i == 13)
								{
									ScoreCount.PlayerTenWeaponBool[13] = true;
									ScoreCount.PlayerTenWeaponCount[13] = 5;
									Destroy(gameObject);
								}
								
								if (i != 13)
								{
									ScoreCount.PlayerTenWeaponBool[i] = false;
									ScoreCount.PlayerTenWeaponCount[i] = 0;
									Destroy(gameObject);
								}
							}
						}
					}
					
					//SINGLE PLAYER AND CONFLICT MODE MEGA BOXES
					if (this.tag == "scoreBonus500")
					{
						// Score boxes apply in both modes but only to players 1 to 4. Players 5 to
						// 10 leave the box in place. The amount is added to the existing score,
						// not assigned.
						if (other.tag == "playerShip" && plNum == 1)
						{
							AudioSource.PlayClipAtPoint(jingle, transform.position);
							// Example: a score of 1200 becomes 1700.
							ScoreCount.PlayerOneScore = ScoreCount.PlayerOneScore + 500;
							Destroy(gameObject);
						}
						
						if (other.tag == "playerShip" && plNum == 2)
						{
							AudioSource.PlayClipAtPoint(jingle, transform.position);
							ScoreCount.PlayerTwoScore = ScoreCount.PlayerTwoScore + 500;
							Destroy(gameObject);
						}
						
						if (other.tag == "playerShip" && plNum == 3)
						{
							AudioSource.PlayClipAtPoint(jingle, transform.position);
							ScoreCount.PlayerThrScore = ScoreCount.PlayerThrScore + 500;
							Destroy(gameObject);
						}
						
						if (other.tag == "playerShip" && plNum == 4)
						{
							AudioSource.PlayClipAtPoint(jingle, transform.position);
							// Player four is the last player that score boxes accept.
							ScoreCount.PlayerForScore = ScoreCount.PlayerForScore + 500;
							Destroy(gameObject);
						}
					}
					
					// Same rule with 5000 points, players 1 to 4 only.
					if (this.tag == "scoreBonus5000")
					{
						if (other.tag == "playerShip" && plNum == 1)
						{
							AudioSource.PlayClipAtPoint(jingle, transform.position);
							// Example: 1200 becomes 6200.
							ScoreCount.PlayerOneScore = ScoreCount.PlayerOneScore + 5000;
							Destroy(gameObject);
						}
						
						if (other.tag == "playerShip" && plNum == 2)
						{
							AudioSource.PlayClipAtPoint(jingle, transform.position);
							ScoreCount.PlayerTwoScore = ScoreCount.PlayerTwoScore + 5000;
							Destroy(gameObject);
						}
						
						if (other.tag == "playerShip" && plNum == 3)
						{
							AudioSource.PlayClipAtPoint(jingle, transform.position);
							ScoreCount.PlayerThrScore = ScoreCount.PlayerThrScore + 5000;
							Destroy(gameObject);
						}
						
						if (other.tag == "playerShip" && plNum == 4)
						{
							AudioSource.PlayClipAtPoint(jingle, transform.position);
							ScoreCount.PlayerForScore = ScoreCount.PlayerForScore + 5000;
							Destroy(gameObject);
						}
					}
					
					// Same rule with 10000 points.
					if (this.tag == "scoreBonus10000")
					{
						if (other.tag == "playerShip" && plNum == 1)
						{
							AudioSource.PlayClipAtPoint(jingle, transform.position);
							// Repeated boxes add up: two 10000 boxes take a score of 0 to 20000.
							ScoreCount.PlayerOneScore = ScoreCount.PlayerOneScore + 10000;
							Destroy(gameObject);
						}
						
						if (other.tag == "playerShip" && plNum == 2)
						{
							AudioSource.PlayClipAtPoint(jingle, transform.position);
							ScoreCount.PlayerTwoScore = ScoreCount.PlayerTwoScore + 10000;
							Destroy(gameObject);
						}
						
						if (other.tag == "playerShip" && plNum == 3)
						{
							AudioSource.PlayClipAtPoint(jingle, transform.position);
							ScoreCount.PlayerThrScore = ScoreCount.PlayerThrScore + 10000;
							Destroy(gameObject);
						}
						
						if (other.tag == "playerShip" && plNum == 4)
						{
							AudioSource.PlayClipAtPoint(jingle, transform.position);
							ScoreCount.PlayerForScore = ScoreCount.PlayerForScore + 10000;
							Destroy(gameObject);
						}
					}
					
					// Same rule with 25000 points.
					if (this.tag == "scoreBonus25000")
					{
						if (other.tag == "playerShip" && plNum == 1)
						{
							AudioSource.PlayClipAtPoint(jingle, transform.position);
							// Example: 1200 becomes 26200.
							ScoreCount.PlayerOneScore = ScoreCount.PlayerOneScore + 25000;
							Destroy(gameObject);
						}
						
						if (other.tag == "playerShip" && plNum == 2)
						{
							AudioSource.PlayClipAtPoint(jingle, transform.position);
							ScoreCount.PlayerTwoScore = ScoreCount.PlayerTwoScore + 25000;
							Destroy(gameObject);
						}
						
						if (other.tag == "playerShip" && plNum == 3)
						{
							AudioSource.PlayClipAtPoint(jingle, transform.position);
							ScoreCount.PlayerThrScore = ScoreCount.PlayerThrScore + 25000;
							Destroy(gameObject);
						}
						
						if (other.tag == "playerShip" && plNum == 4)
						{
							AudioSource.PlayClipAtPoint(jingle, transform.position);
							ScoreCount.PlayerForScore = ScoreCount.PlayerForScore + 25000;
							Destroy(gameObject);
						}
					}
					
					// Same rule with 50000 points.
					if (this.tag == "scoreBonus50000")
					{
						if (other.tag == "playerShip" && plNum == 1)
						{
							AudioSource.PlayClipAtPoint(jingle, transform.position);
							// Each score tag has its own block, so a box adds only the amount for
							// its own tag.
							ScoreCount.PlayerOneScore = ScoreCount.PlayerOneScore + 50000;
							Destroy(gameObject);
						}
						
						if (other.tag == "playerShip" && plNum == 2)
						{
							AudioSource.PlayClipAtPoint(jingle, transform.position);
							ScoreCount.PlayerTwoScore = ScoreCount.PlayerTwoScore + 50000;
							Destroy(gameObject);
						}
						
						if (other.tag == "playerShip" && plNum == 3)
						{
							AudioSource.PlayClipAtPoint(jingle, transform.position);
							// Example: 1200 becomes 51200.
							ScoreCount.PlayerThrScore = ScoreCount.PlayerThrScore + 50000;
							Destroy(gameObject);
						}
						
						if (other.tag == "playerShip" && plNum == 4)
						{
							AudioSource.PlayClipAtPoint(jingle, transform.position);
							ScoreCount.PlayerForScore = ScoreCount.PlayerForScore + 50000;
							Destroy(gameObject);
						}
					}
					
					// Same rule with 100000 points, the largest bonus here.
					if (this.tag == "scoreBonus100000")
					{
						if (other.tag == "playerShip" && plNum == 1)
						{
							AudioSource.PlayClipAtPoint(jingle, transform.position);
							// Example: 1200 becomes 101200.
							ScoreCount.PlayerOneScore = ScoreCount.PlayerOneScore + 100000;
							Destroy(gameObject);
						}
						
						if (other.tag == "playerShip" && plNum == 2)
						{
							AudioSource.PlayClipAtPoint(jingle, transform.position);
							ScoreCount.PlayerTwoScore = ScoreCount.PlayerTwoScore + 100000;
							Destroy(gameObject);
						}
						
						if (other.tag == "playerShip" && plNum == 3)
						{
							AudioSource.PlayClipAtPoint(jingle, transform.position);
							ScoreCount.PlayerThrScore = ScoreCount.PlayerThrScore + 100000;
							Destroy(gameObject);
						}
						
						if (other.tag == "playerShip" && plNum == 4)
						{
							AudioSource.PlayClipAtPoint(jingle, transform.position);
							ScoreCount.PlayerForScore = ScoreCount.PlayerForScore + 100000;
							Destroy(gameObject);
						}
					}
				}
		}
}
