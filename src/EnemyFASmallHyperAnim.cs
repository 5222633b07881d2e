/*
 * Picks the player nearest to where this enemy spawns, then makes the enemy's four-way facing
 * animation follow that player's flip rotation. Start measures the distance to each active player
 * from the static ScoreCount positions and calls DetermineFollow once to choose a target. Update
 * reads that player's rotation from ScoreCount every 0.75 seconds and passes any change to
 * changeEnemyHyperFASmallState, which sets the Animator's integer parameter. Each frame Update
 * also copies the Animator's layer-0 state name into four booleans.
 */
using UnityEngine;
public class EnemyFASmallHyperAnim : MonoBehaviour
	{
		private bool isEnemyHyperFASmallTop;
		private bool isEnemyHyperFASmallFlip;
		private bool isEnemyHyperFASmallBottom;
		private Animator enemyHyperFASmallAnimator;
			const int enemyHyperFASmallSideIdle = 0;
			const int enemyHyperFASmallTopIdle = 1;
			const int enemyHyperFASmallFlipIdle = 2;
			const int enemyHyperFASmallBottomIdle = 3;
			/// <summary>
			/// Starts at 0, the Side value, so a first request for Side returns early and leaves
			/// the Animator parameter at its default.
			/// </summary>
			private int currentEnemyHyperFASmallAnimState;
				private float enemyHyperFAFlipRotation;
				private int enemyHyperFASpriteFlipRotation;
				/// <summary>
				/// Starts at 0, so a followed rotation of 0 never counts as a change.
				/// </summary>
				private int enemyHyperFASpriteFlipRotationCurrent;
				private float enemyHyperFASpriteFlipRotationTimer;
				private int followedPlayer;

				private bool isEnemyHyperFASmallSide = true;
				private bool isPlayerFollowed;
			private float faXpos;
			private float faYpos;
			private float faPlayerOneDistance;
			private float faPlayerTwoDistance;
			private float faPlayerThrDistance;
			private float faPlayerForDistance;

				private float enemyHyperFASpriteFlipRotationTimerPeriod = .75f;
				
				void Start ()
					{
						enemyHyperFASmallAnimator = GetComponent<Animator>();

						// The position is read only once, so the target is never chosen again when
						// the enemy or the players move.
						faXpos = transform.position.x;
						faYpos = transform.position.y;
						
						// An inactive player counts as distance 100. It loses to any active player
						// closer than that, but can win when every active player is farther away:
						// three active players at 150, 160 and 170 with player 4 inactive at 100
						// makes player 4 the target.
						if (ScoreCount.debugPlayerOneActive==true)
							faPlayerOneDistance = Mathf.Sqrt(Mathf.Pow(faXpos-ScoreCount.PlayerOneXpos,2)+Mathf.Pow(faYpos-ScoreCount.PlayerOneYpos,2));
						else
							faPlayerOneDistance = 100;
						if (ScoreCount.debugPlayerTwoActive==true)
							faPlayerTwoDistance = Mathf.Sqrt(Mathf.Pow(faXpos-ScoreCount.PlayerTwoXpos,2)+Mathf.Pow(faYpos-ScoreCount.PlayerTwoYpos,2));
						else
							faPlayerTwoDistance = 100;
						if (ScoreCount.debugPlayerThrActive==true)
							faPlayerThrDistance = Mathf.Sqrt(Mathf.Pow(faXpos-ScoreCount.PlayerThrXpos,2)+Mathf.Pow(faYpos-ScoreCount.PlayerThrYpos,2));
						else
							faPlayerThrDistance = 100;
						if (ScoreCount.debugPlayerForActive==true)
							faPlayerForDistance = Mathf.Sqrt(Mathf.Pow(faXpos-ScoreCount.PlayerForXpos,2)+Mathf.Pow(faYpos-ScoreCount.PlayerForYpos,2));
						else
							faPlayerForDistance = 100;

						DetermineFollow();
					}
			
				/// <summary>
				/// Each branch needs a strict less-than against all three others. On a tie for
				/// nearest, such as two players at 5 or all four inactive at 100, no branch runs,
				/// followedPlayer stays 0, and Update never copies a rotation.
				/// </summary>
				void DetermineFollow ()
					{
						if (faPlayerOneDistance < faPlayerTwoDistance && faPlayerOneDistance < faPlayerThrDistance && faPlayerOneDistance < faPlayerForDistance)
							{ followedPlayer = 1; isPlayerFollowed = true; }
						if (faPlayerTwoDistance < faPlayerOneDistance && faPlayerTwoDistance < faPlayerThrDistance && faPlayerTwoDistance < faPlayerForDistance)
							{ followedPlayer = 2; isPlayerFollowed = true; }
						if (faPlayerThrDistance < faPlayerOneDistance && faPlayerThrDistance < faPlayerTwoDistance && faPlayerThrDistance < faPlayerForDistance)
							{ followedPlayer = 3; isPlayerFollowed = true; }
						if (faPlayerForDistance < faPlayerOneDistance && faPlayerForDistance < faPlayerTwoDistance && faPlayerForDistance < faPlayerThrDistance)
							{ followedPlayer = 4; isPlayerFollowed = true; }
					}
				
				void Update ()
					{
						enemyHyperFASpriteFlipRotationTimerPeriod = .75f;
						// The timer starts at 0 and advances one period per pass. An enemy spawned
						// at Time.time 10 runs this block on about 14 frames in a row until the
						// timer passes 10, then once every 0.75 s.
						if (Time.time>enemyHyperFASpriteFlipRotationTimer)
						{
							enemyHyperFASpriteFlipRotationTimer+=enemyHyperFASpriteFlipRotationTimerPeriod;

							if(followedPlayer==1)
								enemyHyperFASpriteFlipRotation = ScoreCount.PlayerFlipRotation;
							if (followedPlayer == 2)
								enemyHyperFASpriteFlipRotation = ScoreCount.PlayerTwoFlipRotation;
							if (followedPlayer == 3)
								enemyHyperFASpriteFlipRotation = ScoreCount.PlayerThrFlipRotation;
							if (followedPlayer == 4)
								enemyHyperFASpriteFlipRotation = ScoreCount.PlayerForFlipRotation;
							// Only a change is forwarded, as rotation minus 1. Rotations 1 to 4
							// become Side, Top, Flip and Bottom (0 to 3).
							if (enemyHyperFASpriteFlipRotation != enemyHyperFASpriteFlipRotationCurrent)
							{
									changeEnemyHyperFASmallState(enemyHyperFASpriteFlipRotation-1);
							}
							enemyHyperFASpriteFlipRotationCurrent = enemyHyperFASpriteFlipRotation;
						}

						// If layer 0 is in none of the four named states, for example during a
						// transition, the flags keep their previous values.
						if ( enemyHyperFASmallAnimator.GetCurrentAnimatorStateInfo(0).IsName("smallHyperFASide"))
							{
								isEnemyHyperFASmallSide = true;
								isEnemyHyperFASmallBottom = false;
								isEnemyHyperFASmallFlip = false;
								isEnemyHyperFASmallTop = false;
							}
						if ( enemyHyperFASmallAnimator.GetCurrentAnimatorStateInfo(0).IsName("smallHyperFATop"))
							{
								isEnemyHyperFASmallSide = false;
								isEnemyHyperFASmallBottom = false;
								isEnemyHyperFASmallFlip = false;
								isEnemyHyperFASmallTop = true;
							}
						if ( enemyHyperFASmallAnimator.GetCurrentAnimatorStateInfo(0).IsName("smallHyperFAFlip"))
							{
								isEnemyHyperFASmallSide = false;
								isEnemyHyperFASmallBottom = false;
								isEnemyHyperFASmallFlip = true;
								isEnemyHyperFASmallTop = false;
							}
						if ( enemyHyperFASmallAnimator.GetCurrentAnimatorStateInfo(0).IsName("smallHyperFABottom"))
							{
								isEnemyHyperFASmallSide = false;
								isEnemyHyperFASmallBottom = true;
								isEnemyHyperFASmallFlip = false;
								isEnemyHyperFASmallTop = false;
							}
					}

				void changeEnemyHyperFASmallState (int enemyHyperFASmallState)
					{
						// A value outside 0 to 3 matches no case, so the Animator is left alone,
						// but the value is still stored below. A rotation of 0 stores -1.
						if (currentEnemyHyperFASmallAnimState == enemyHyperFASmallState) return;
						switch (enemyHyperFASmallState)
							{
								case enemyHyperFASmallSideIdle:
									enemyHyperFASmallAnimator.SetInteger("smallHyperFARotation", 0);
									break;
								case enemyHyperFASmallTopIdle:
									enemyHyperFASmallAnimator.SetInteger("smallHyperFARotation", 1);
									break;
								case enemyHyperFASmallFlipIdle:
									enemyHyperFASmallAnimator.SetInteger("smallHyperFARotation", 2);
									break;
								case enemyHyperFASmallBottomIdle:
									enemyHyperFASmallAnimator.SetInteger("smallHyperFARotation", 3);
									break;
							}
						currentEnemyHyperFASmallAnimState = enemyHyperFASmallState;
					}

				
	}
