/*
 * Takes the player nearest to this enemy's spawn point and makes the enemy's four-way facing
 * animation follow that player's flip rotation. Start measures the distance to each active player
 * from the static ScoreCount positions and runs DetermineFollow once to pick the target. Update
 * checks that player's rotation in ScoreCount every 0.75 seconds and hands changes to
 * changeEnemyMicroFASmallState, which writes the Animator's integer parameter. Update also
 * reflects the Animator's layer-0 state name into four booleans each frame.
 */
using UnityEngine;
public class EnemyFASmallMicroAnim : MonoBehaviour
	{
		private bool isEnemyMicroFASmallTop;
		private bool isEnemyMicroFASmallFlip;
		private bool isEnemyMicroFASmallBottom;
		private Animator enemyMicroFASmallAnimator;
			const int enemyMicroFASmallSideIdle = 0;
			const int enemyMicroFASmallTopIdle = 1;
			const int enemyMicroFASmallFlipIdle = 2;
			const int enemyMicroFASmallBottomIdle = 3;
			/// <summary>
			/// Holds 0 at first, the Side value, so an opening Side request returns early and the
			/// Animator parameter keeps its default.
			/// </summary>
			private int currentEnemyMicroFASmallAnimState;
				private float enemyMicroFAFlipRotation;
				private int enemyMicroFASpriteFlipRotation;
				/// <summary>
				/// Holds 0 at first, so a followed rotation of 0 never shows up as a change.
				/// </summary>
				private int enemyMicroFASpriteFlipRotationCurrent;
				private float enemyMicroFASpriteFlipRotationTimer;
				private int followedPlayer;

				private bool isEnemyMicroFASmallSide = true;
				private bool isPlayerFollowed;
			private float faXpos;
			private float faYpos;
			private float faPlayerOneDistance;
			private float faPlayerTwoDistance;
			private float faPlayerThrDistance;
			private float faPlayerForDistance;

				private float enemyMicroFASpriteFlipRotationTimerPeriod = .75f;
				
				void Start ()
					{
						enemyMicroFASmallAnimator = GetComponent<Animator>();

						// The position is captured only once, so the target is never re-picked as
						// the enemy or the players move.
						faXpos = transform.position.x;
						faYpos = transform.position.y;
						
						// An inactive player is treated as distance 100. It loses to an active
						// player closer than 100, but wins if every active player is farther:
						// active players at 150, 160 and 170 with player 4 inactive at 100 pick
						// player 4.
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
				/// Each branch requires a distance strictly below the other three. When the nearest
				/// is tied, such as two players at 5 or all four inactive at 100, nothing is
				/// assigned, followedPlayer stays 0, and Update never copies a rotation.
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
						enemyMicroFASpriteFlipRotationTimerPeriod = .75f;
						// The timer starts at 0 and rises one period per pass. Spawning at
						// Time.time 10 makes this block run on about 14 consecutive frames until
						// the timer passes 10, then once per 0.75 s.
						if (Time.time>enemyMicroFASpriteFlipRotationTimer)
						{
							enemyMicroFASpriteFlipRotationTimer+=enemyMicroFASpriteFlipRotationTimerPeriod;

							if(followedPlayer==1)
								enemyMicroFASpriteFlipRotation = ScoreCount.PlayerFlipRotation;
							if (followedPlayer == 2)
								enemyMicroFASpriteFlipRotation = ScoreCount.PlayerTwoFlipRotation;
							if (followedPlayer == 3)
								enemyMicroFASpriteFlipRotation = ScoreCount.PlayerThrFlipRotation;
							if (followedPlayer == 4)
								enemyMicroFASpriteFlipRotation = ScoreCount.PlayerForFlipRotation;
							// A rotation is forwarded only when it changes, minus 1. Rotations 1
							// to 4 select Side, Top, Flip and Bottom (0 to 3).
							if (enemyMicroFASpriteFlipRotation != enemyMicroFASpriteFlipRotationCurrent)
							{
									changeEnemyMicroFASmallState(enemyMicroFASpriteFlipRotation-1);
							}
							enemyMicroFASpriteFlipRotationCurrent = enemyMicroFASpriteFlipRotation;
						}

						// When layer 0 is in none of the four named states, for example during a
						// transition, the flags stay unchanged.
						if ( enemyMicroFASmallAnimator.GetCurrentAnimatorStateInfo(0).IsName("smallMicroFASide"))
							{
								isEnemyMicroFASmallSide = true;
								isEnemyMicroFASmallBottom = false;
								isEnemyMicroFASmallFlip = false;
								isEnemyMicroFASmallTop = false;
							}
						if ( enemyMicroFASmallAnimator.GetCurrentAnimatorStateInfo(0).IsName("smallMicroFATop"))
							{
								isEnemyMicroFASmallSide = false;
								isEnemyMicroFASmallBottom = false;
								isEnemyMicroFASmallFlip = false;
								isEnemyMicroFASmallTop = true;
							}
						if ( enemyMicroFASmallAnimator.GetCurrentAnimatorStateInfo(0).IsName("smallMicroFAFlip"))
							{
								isEnemyMicroFASmallSide = false;
								isEnemyMicroFASmallBottom = false;
								isEnemyMicroFASmallFlip = true;
								isEnemyMicroFASmallTop = false;
							}
						if ( enemyMicroFASmallAnimator.GetCurrentAnimatorStateInfo(0).IsName("smallMicroFABottom"))
							{
								isEnemyMicroFASmallSide = false;
								isEnemyMicroFASmallBottom = true;
								isEnemyMicroFASmallFlip = false;
								isEnemyMicroFASmallTop = false;
							}
					}

				void changeEnemyMicroFASmallState (int enemyMicroFASmallState)
					{
						// Values outside 0 to 3 hit no case, so the Animator is untouched, but the
						// value is still stored below. A rotation of 0 stores -1.
						if (currentEnemyMicroFASmallAnimState == enemyMicroFASmallState) return;
						switch (enemyMicroFASmallState)
							{
								case enemyMicroFASmallSideIdle:
									enemyMicroFASmallAnimator.SetInteger("smallMicroFARotation", 0);
									break;
								case enemyMicroFASmallTopIdle:
									enemyMicroFASmallAnimator.SetInteger("smallMicroFARotation", 1);
									break;
								case enemyMicroFASmallFlipIdle:
									enemyMicroFASmallAnimator.SetInteger("smallMicroFARotation", 2);
									break;
								case enemyMicroFASmallBottomIdle:
									enemyMicroFASmallAnimator.SetInteger("smallMicroFARotation", 3);
									break;
							}
						currentEnemyMicroFASmallAnimState = enemyMicroFASmallState;
					}

				
	}
