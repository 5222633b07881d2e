/*
 * Chooses the player closest to this enemy's spawn point and makes the enemy's four-way facing
 * animation copy that player's flip rotation. Start works out the distance to each active player
 * from the static ScoreCount positions and calls DetermineFollow once to fix the target. Update
 * samples that player's rotation from ScoreCount every 0.75 seconds and sends any change to
 * changeEnemyIcicleFASmallState, which writes the Animator's integer parameter. Update also
 * mirrors the Animator's layer-0 state name into four booleans on every frame.
 */
using UnityEngine;
public class EnemyFASmallIcicleAnim : MonoBehaviour
	{
		private bool isEnemyIcicleFASmallTop;
		private bool isEnemyIcicleFASmallFlip;
		private bool isEnemyIcicleFASmallBottom;
		private Animator enemyIcicleFASmallAnimator;
			const int enemyIcicleFASmallSideIdle = 0;
			const int enemyIcicleFASmallTopIdle = 1;
			const int enemyIcicleFASmallFlipIdle = 2;
			const int enemyIcicleFASmallBottomIdle = 3;
			/// <summary>
			/// Initially 0, the Side value, so an initial request for Side hits the early return
			/// and the Animator parameter keeps its default.
			/// </summary>
			private int currentEnemyIcicleFASmallAnimState;
				private float enemyIcicleFAFlipRotation;
				private int enemyIcicleFASpriteFlipRotation;
				/// <summary>
				/// Initially 0, so a followed rotation of 0 is never treated as a change.
				/// </summary>
				private int enemyIcicleFASpriteFlipRotationCurrent;
				private float enemyIcicleFASpriteFlipRotationTimer;
				private int followedPlayer;

				private bool isEnemyIcicleFASmallSide = true;
				private bool isPlayerFollowed;
			private float faXpos;
			private float faYpos;
			private float faPlayerOneDistance;
			private float faPlayerTwoDistance;
			private float faPlayerThrDistance;
			private float faPlayerForDistance;

				private float enemyIcicleFASpriteFlipRotationTimerPeriod = .75f;
				
				void Start ()
					{
						enemyIcicleFASmallAnimator = GetComponent<Animator>();

						// The position is sampled only here, so the target is not chosen again if
						// the enemy or the players move afterwards.
						faXpos = transform.position.x;
						faYpos = transform.position.y;
						
						// An inactive player is given distance 100. It loses to any active player
						// nearer than that, but can be picked if all active players are farther:
						// active players at 150, 160 and 170 with player 4 inactive at 100 select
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
				/// Each branch needs its distance to be strictly smaller than all three others.
				/// With a tie for nearest, for example two players both at 5 or all four inactive
				/// at 100, nothing is set, followedPlayer remains 0, and Update never copies a
				/// rotation.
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
						enemyIcicleFASpriteFlipRotationTimerPeriod = .75f;
						// The timer begins at 0 and moves forward one period per pass. If the
						// enemy appears at Time.time 10, this block runs on roughly 14 consecutive
						// frames until the timer passes 10, and after that once every 0.75 s.
						if (Time.time>enemyIcicleFASpriteFlipRotationTimer)
						{
							enemyIcicleFASpriteFlipRotationTimer+=enemyIcicleFASpriteFlipRotationTimerPeriod;

							if(followedPlayer==1)
								enemyIcicleFASpriteFlipRotation = ScoreCount.PlayerFlipRotation;
							if (followedPlayer == 2)
								enemyIcicleFASpriteFlipRotation = ScoreCount.PlayerTwoFlipRotation;
							if (followedPlayer == 3)
								enemyIcicleFASpriteFlipRotation = ScoreCount.PlayerThrFlipRotation;
							if (followedPlayer == 4)
								enemyIcicleFASpriteFlipRotation = ScoreCount.PlayerForFlipRotation;
							// A new rotation is passed on only when it differs, reduced by 1.
							// Rotations 1 to 4 therefore request Side, Top, Flip and Bottom (0 to
							// 3).
							if (enemyIcicleFASpriteFlipRotation != enemyIcicleFASpriteFlipRotationCurrent)
							{
									changeEnemyIcicleFASmallState(enemyIcicleFASpriteFlipRotation-1);
							}
							enemyIcicleFASpriteFlipRotationCurrent = enemyIcicleFASpriteFlipRotation;
						}

						// All four checks read layer 0. When its state matches none of the names,
						// as in a transition, the flags are left as they were.
						if ( enemyIcicleFASmallAnimator.GetCurrentAnimatorStateInfo(0).IsName("smallIcicleFASide"))
							{
								isEnemyIcicleFASmallSide = true;
								isEnemyIcicleFASmallBottom = false;
								isEnemyIcicleFASmallFlip = false;
								isEnemyIcicleFASmallTop = false;
							}
						if ( enemyIcicleFASmallAnimator.GetCurrentAnimatorStateInfo(0).IsName("smallIcicleFATop"))
							{
								isEnemyIcicleFASmallSide = false;
								isEnemyIcicleFASmallBottom = false;
								isEnemyIcicleFASmallFlip = false;
								isEnemyIcicleFASmallTop = true;
							}
						if ( enemyIcicleFASmallAnimator.GetCurrentAnimatorStateInfo(0).IsName("smallIcicleFAFlip"))
							{
								isEnemyIcicleFASmallSide = false;
								isEnemyIcicleFASmallBottom = false;
								isEnemyIcicleFASmallFlip = true;
								isEnemyIcicleFASmallTop = false;
							}
						if ( enemyIcicleFASmallAnimator.GetCurrentAnimatorStateInfo(0).IsName("smallIcicleFABottom"))
							{
								isEnemyIcicleFASmallSide = false;
								isEnemyIcicleFASmallBottom = true;
								isEnemyIcicleFASmallFlip = false;
								isEnemyIcicleFASmallTop = false;
							}
					}

				void changeEnemyIcicleFASmallState (int enemyIcicleFASmallState)
					{
						// Values outside 0 to 3 match no case, so no parameter is set, yet the
						// value is still recorded below. A rotation of 0 records -1.
						if (currentEnemyIcicleFASmallAnimState == enemyIcicleFASmallState) return;
						switch (enemyIcicleFASmallState)
							{
								case enemyIcicleFASmallSideIdle:
									enemyIcicleFASmallAnimator.SetInteger("smallIcicleFARotation", 0);
									break;
								case enemyIcicleFASmallTopIdle:
									enemyIcicleFASmallAnimator.SetInteger("smallIcicleFARotation", 1);
									break;
								case enemyIcicleFASmallFlipIdle:
									enemyIcicleFASmallAnimator.SetInteger("smallIcicleFARotation", 2);
									break;
								case enemyIcicleFASmallBottomIdle:
									enemyIcicleFASmallAnimator.SetInteger("smallIcicleFARotation", 3);
									break;
							}
						currentEnemyIcicleFASmallAnimState = enemyIcicleFASmallState;
					}

				
	}
