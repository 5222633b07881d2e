/*
 * Finds the player nearest this enemy's spawn point and has the enemy's four-way facing animation
 * track that player's flip rotation. Start computes the distance to each active player from the
 * static ScoreCount positions and calls DetermineFollow once to choose the target. Update polls
 * that player's rotation from ScoreCount every 0.75 seconds and passes changes to
 * changeEnemyKamikFASmallState, which sets the Animator's integer parameter. On every frame Update
 * also copies the Animator's layer-0 state name into four booleans.
 */
using UnityEngine;
public class EnemyFASmallKamikAnim : MonoBehaviour
	{
		private bool isEnemyKamikFASmallTop;
		private bool isEnemyKamikFASmallFlip;
		private bool isEnemyKamikFASmallBottom;
		private Animator enemyKamikFASmallAnimator;
			const int enemyKamikFASmallSideIdle = 0;
			const int enemyKamikFASmallTopIdle = 1;
			const int enemyKamikFASmallFlipIdle = 2;
			const int enemyKamikFASmallBottomIdle = 3;
			/// <summary>
			/// Begins at 0, the Side value, so a first Side request returns early and leaves the
			/// Animator parameter at its default.
			/// </summary>
			private int currentEnemyKamikFASmallAnimState;
				private float enemyKamikFAFlipRotation;
				private int enemyKamikFASpriteFlipRotation;
				/// <summary>
				/// Begins at 0, so a followed rotation of 0 never registers as a change.
				/// </summary>
				private int enemyKamikFASpriteFlipRotationCurrent;
				private float enemyKamikFASpriteFlipRotationTimer;
				private int followedPlayer;

				private bool isEnemyKamikFASmallSide = true;
				private bool isPlayerFollowed;
			private float faXpos;
			private float faYpos;
			private float faPlayerOneDistance;
			private float faPlayerTwoDistance;
			private float faPlayerThrDistance;
			private float faPlayerForDistance;

				private float enemyKamikFASpriteFlipRotationTimerPeriod = .75f;
				
				void Start ()
					{
						enemyKamikFASmallAnimator = GetComponent<Animator>();

						// The position is taken only once, so later movement of the enemy or the
						// players never changes the target.
						faXpos = transform.position.x;
						faYpos = transform.position.y;
						
						// Inactive players count as distance 100. That loses to any active player
						// within 100, but wins when all active players are farther: active players
						// at 150, 160 and 170 with player 4 inactive at 100 make player 4 the
						// target.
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
				/// A player is chosen only if its distance is strictly below all three others. On a
				/// tie for nearest, such as two at 5 or all four inactive at 100, no branch fires,
				/// followedPlayer stays 0, and Update copies no rotation.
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
						enemyKamikFASpriteFlipRotationTimerPeriod = .75f;
						// The timer starts at 0 and gains one period per pass. An enemy spawned at
						// Time.time 10 runs this block on about 14 frames in a row until the timer
						// passes 10, then every 0.75 s.
						if (Time.time>enemyKamikFASpriteFlipRotationTimer)
						{
							enemyKamikFASpriteFlipRotationTimer+=enemyKamikFASpriteFlipRotationTimerPeriod;

							if(followedPlayer==1)
								enemyKamikFASpriteFlipRotation = ScoreCount.PlayerFlipRotation;
							if (followedPlayer == 2)
								enemyKamikFASpriteFlipRotation = ScoreCount.PlayerTwoFlipRotation;
							if (followedPlayer == 3)
								enemyKamikFASpriteFlipRotation = ScoreCount.PlayerThrFlipRotation;
							if (followedPlayer == 4)
								enemyKamikFASpriteFlipRotation = ScoreCount.PlayerForFlipRotation;
							// Only a changed rotation is forwarded, as rotation minus 1. Rotations
							// 1 to 4 map to Side, Top, Flip and Bottom (0 to 3).
							if (enemyKamikFASpriteFlipRotation != enemyKamikFASpriteFlipRotationCurrent)
							{
									changeEnemyKamikFASmallState(enemyKamikFASpriteFlipRotation-1);
							}
							enemyKamikFASpriteFlipRotationCurrent = enemyKamikFASpriteFlipRotation;
						}

						// If the layer-0 state matches none of the four names, for example
						// mid-transition, the flags keep their last values.
						if ( enemyKamikFASmallAnimator.GetCurrentAnimatorStateInfo(0).IsName("smallKamikFASide"))
							{
								isEnemyKamikFASmallSide = true;
								isEnemyKamikFASmallBottom = false;
								isEnemyKamikFASmallFlip = false;
								isEnemyKamikFASmallTop = false;
							}
						if ( enemyKamikFASmallAnimator.GetCurrentAnimatorStateInfo(0).IsName("smallKamikFATop"))
							{
								isEnemyKamikFASmallSide = false;
								isEnemyKamikFASmallBottom = false;
								isEnemyKamikFASmallFlip = false;
								isEnemyKamikFASmallTop = true;
							}
						if ( enemyKamikFASmallAnimator.GetCurrentAnimatorStateInfo(0).IsName("smallKamikFAFlip"))
							{
								isEnemyKamikFASmallSide = false;
								isEnemyKamikFASmallBottom = false;
								isEnemyKamikFASmallFlip = true;
								isEnemyKamikFASmallTop = false;
							}
						if ( enemyKamikFASmallAnimator.GetCurrentAnimatorStateInfo(0).IsName("smallKamikFABottom"))
							{
								isEnemyKamikFASmallSide = false;
								isEnemyKamikFASmallBottom = true;
								isEnemyKamikFASmallFlip = false;
								isEnemyKamikFASmallTop = false;
							}
					}

				void changeEnemyKamikFASmallState (int enemyKamikFASmallState)
					{
						// A value outside 0 to 3 matches no case, so the Animator is not changed,
						// but the value is still saved below. A rotation of 0 saves -1.
						if (currentEnemyKamikFASmallAnimState == enemyKamikFASmallState) return;
						switch (enemyKamikFASmallState)
							{
								case enemyKamikFASmallSideIdle:
									enemyKamikFASmallAnimator.SetInteger("smallKamikFARotation", 0);
									break;
								case enemyKamikFASmallTopIdle:
									enemyKamikFASmallAnimator.SetInteger("smallKamikFARotation", 1);
									break;
								case enemyKamikFASmallFlipIdle:
									enemyKamikFASmallAnimator.SetInteger("smallKamikFARotation", 2);
									break;
								case enemyKamikFASmallBottomIdle:
									enemyKamikFASmallAnimator.SetInteger("smallKamikFARotation", 3);
									break;
							}
						currentEnemyKamikFASmallAnimState = enemyKamikFASmallState;
					}

				
	}
