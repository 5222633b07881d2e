using UnityEngine;

/// <summary>
/// Each laser instance keeps its own plNum, position fields and conflictHit, while health, score,
/// mode flags and kill counts are reached through class names, so they are shared by every instance
/// and every other script that uses them.
/// </summary>
public class GreenLaserRight : MonoBehaviour {

/// <summary>
/// Distance per 1/60 s is greenLaserMovement / 6.25, scaled by Time.deltaTime, so speed does not
/// follow frame rate. With 0.00005 that is 0.000008 units per 1/60 s.
/// </summary>
public float greenLaserMovement = 0.00005f;

/// <summary>
/// Last sampled world position, copied from the transform in Start and again at the top of each
/// Update before the move, so during a trigger these hold the position from before the latest step;
/// the explosion spawns here and the off-screen test reads the x value.
/// </summary>
public float greenLaserRightXpos;
public float greenLaserRightYpos;
public float greenLaserRightZpos;

/// <summary>
/// Receives the explosion instance created when one of the enemy tags is hit.
/// </summary>
private GameObject smallExplosion;

/// <summary>
/// Z rotation in degrees given to the explosion, fixed once in Start to a value from -37 to 37 in
/// steps of 0.5.
/// </summary>
private float expSmallRotation;

/// <summary>
/// Owning player number from 1 to 10, set in Start from the player tags found in the hierarchy; it
/// stays 0 when no transform carries one of those tags, and with 0 no friendly-fire branch runs and
/// OtherShipDetermine does not refresh tmNum.
/// </summary>
private int plNum;

/// <summary>
/// Right-hand x bound recomputed every Update from the current screen width and height, so resizing
/// the window moves it.
/// </summary>
private float posXLimit;
private float windowW;
private float windowH;

/// <summary>
/// Team compared in OtherShipDetermine. It is read from the owner's row there before each check.
/// </summary>
private int tmNum;
/// <summary>
/// Set when OtherShipDetermine lands a conflict-mode hit and never cleared in this class; once it
/// is true, any later conflict scan on this instance ends before examining its first entry.
/// </summary>
private bool conflictHit;

    /// <summary>
    /// Builds the laser's look from the owner's state at the moment it is created; later changes to
    /// that player's health or shield do not swap the children that were already attached.
    /// </summary>
    void Start()
    {
     // windowW is written here, but Update overwrites it every frame before it is used.
     windowW = Screen.width;     
     greenLaserRightXpos = transform.position.x;
     greenLaserRightYpos = transform.position.y;
     greenLaserRightZpos = transform.position.z;
     // Random.Range with int arguments excludes the upper bound, so it returns 1 to 149;
     // subtracting 75 gives -74 to 74, which halves to -37 to 37. For example a roll of 100 gives
     // (100 - 75) * .5 = 12.5 degrees.
     expSmallRotation = (Random.Range(1, 150) - 75) * .5f;

          // Holds this object's own transform as well as those of its children, and is fetched
          // once, so the prefabs parented inside the loop are never visited by it.
          Transform[] trans = GetComponentsInChildren<Transform>();

          // Every transform is tested against every tag and the loop does not stop at the first
          // match, so if several transforms carry player tags each one adds its own set of prefabs
          // and plNum ends as the last match.
          for(int c = 0;c <trans.Length;c++)
          {

              // Each player block adds at most one health prefab, at most one energy prefab and
              // exactly one of the small or mega prefabs, all spawned at the stored position with
              // no rotation.
              if(trans[c].gameObject.tag == "playerOne")
              {
                     plNum = 1;  

                      // Health tiers: below 10 is very low, from 10 up to but not including 25 is
                      // low, and above 25 is normal. A value of exactly 25 passes none of the
                      // three tests, so health 25 yields only the energy and shield children.
                      if(ScoreCount.PlayerOneHealth < 10)
                      {
     // The position fields were set from the transform at the top of Start.
     GameObject othWarLaserVLowHealth = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerVLowHealth"), new Vector3(greenLaserRightXpos, greenLaserRightYpos, greenLaserRightZpos), Quaternion.identity) as GameObject;       
                       
                       // Setting the parent after Instantiate keeps the spawned world position and
                       // makes the child move with the laser and be destroyed along with it.
                       othWarLaserVLowHealth.transform.parent = gameObject.transform;
     
     }

                if(ScoreCount.PlayerOneHealth < 25 && ScoreCount.PlayerOneHealth >= 10)
                      {
     GameObject othWarLaserLowHealth = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerLowHealth"), new Vector3(greenLaserRightXpos, greenLaserRightYpos, greenLaserRightZpos), Quaternion.identity) as GameObject;       
                       
                       othWarLaserLowHealth.transform.parent = gameObject.transform;
     
     }

                if(ScoreCount.PlayerOneHealth > 25)
                      {
     GameObject othWarLaserNormalHealth = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerNormalHealth"), new Vector3(greenLaserRightXpos, greenLaserRightYpos, greenLaserRightZpos), Quaternion.identity) as GameObject;       
                       
                       othWarLaserNormalHealth.transform.parent = gameObject.transform;
     
     }

                 // An energy switch of 2 selects the dark prefab and anything below 2 the normal
                 // one; a value above 2 adds neither.
                 if(ScoreCount.PlayerOneEnergySwitch == 2)
                      {
     GameObject othWarLaserDarkEnergy = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerDarkEnergy"), new Vector3(greenLaserRightXpos, greenLaserRightYpos, greenLaserRightZpos), Quaternion.identity) as GameObject;       
                      
                       othWarLaserDarkEnergy.transform.parent = gameObject.transform;
     
     }

                  if(ScoreCount.PlayerOneEnergySwitch < 2)
                      {
     GameObject othWarLaserNormalEnergy = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerNormalEnergy"), new Vector3(greenLaserRightXpos, greenLaserRightYpos, greenLaserRightZpos), Quaternion.identity) as GameObject;       
                       
                       othWarLaserNormalEnergy.transform.parent = gameObject.transform;
     
     }

                 // Element 1 of the shield flags chooses between the small and mega prefab, and
                 // the two tests are complementary, so exactly one is added; the array must hold
                 // at least two entries or this index throws.
                 if(!ScoreCount.PlayerOneShieldBool[1])
                      {
     GameObject othWarLaserSmall = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerSmall"), new Vector3(greenLaserRightXpos, greenLaserRightYpos, greenLaserRightZpos), Quaternion.identity) as GameObject;       
                     
                     othWarLaserSmall.transform.parent = gameObject.transform;
         }

                if(ScoreCount.PlayerOneShieldBool[1])
                      {
     GameObject othWarLaserMega = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerMega"), new Vector3(greenLaserRightXpos, greenLaserRightYpos, greenLaserRightZpos), Quaternion.identity) as GameObject;       
                     
                    othWarLaserMega.transform.parent = gameObject.transform;
       }
          
              } 

              // Player two applies the same tier rules to its own ScoreCount fields, and the
              // blocks for players three to ten below repeat the pattern with theirs.
              if(trans[c].gameObject.tag == "playerTwo")
              {
                     plNum = 2;  

                      if(ScoreCount.PlayerTwoHealth < 10)
                      {
     GameObject othWarLaserVLowHealth = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerVLowHealth"), new Vector3(greenLaserRightXpos, greenLaserRightYpos, greenLaserRightZpos), Quaternion.identity) as GameObject;       
                       
                       othWarLaserVLowHealth.transform.parent = gameObject.transform;
     
     }

                if(ScoreCount.PlayerTwoHealth < 25 && ScoreCount.PlayerTwoHealth >= 10)
                      {
     GameObject othWarLaserLowHealth = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerLowHealth"), new Vector3(greenLaserRightXpos, greenLaserRightYpos, greenLaserRightZpos), Quaternion.identity) as GameObject;       
                       
                       othWarLaserLowHealth.transform.parent = gameObject.transform;
     
     }

                if(ScoreCount.PlayerTwoHealth > 25)
                      {
     GameObject othWarLaserNormalHealth = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerNormalHealth"), new Vector3(greenLaserRightXpos, greenLaserRightYpos, greenLaserRightZpos), Quaternion.identity) as GameObject;       
                       
                       othWarLaserNormalHealth.transform.parent = gameObject.transform;
     
     }

                 if(ScoreCount.PlayerTwoEnergySwitch == 2)
                      {
     GameObject othWarLaserDarkEnergy = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerDarkEnergy"), new Vector3(greenLaserRightXpos, greenLaserRightYpos, greenLaserRightZpos), Quaternion.identity) as GameObject;       
                      
                       othWarLaserDarkEnergy.transform.parent = gameObject.transform;
     
     }

                  if(ScoreCount.PlayerTwoEnergySwitch < 2)
                      {
     GameObject othWarLaserNormalEnergy = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerNormalEnergy"), new Vector3(greenLaserRightXpos, greenLaserRightYpos, greenLaserRightZpos), Quaternion.identity) as GameObject;       
                       
                       othWarLaserNormalEnergy.transform.parent = gameObject.transform;
     
     }

                 if(!ScoreCount.PlayerTwoShieldBool[1])
                      {
     GameObject othWarLaserSmall = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerSmall"), new Vector3(greenLaserRightXpos, greenLaserRightYpos, greenLaserRightZpos), Quaternion.identity) as GameObject;       
                     
                     othWarLaserSmall.transform.parent = gameObject.transform;
         }

                if(ScoreCount.PlayerTwoShieldBool[1])
                      {
     GameObject othWarLaserMega = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerMega"), new Vector3(greenLaserRightXpos, greenLaserRightYpos, greenLaserRightZpos), Quaternion.identity) as GameObject;       
                     
                    othWarLaserMega.transform.parent = gameObject.transform;
       }

              } 

              // Player three block, same thresholds: below 10, from 10 to below 25, above 25;
              // energy 2 or below 2; shield element 1.
              if(trans[c].gameObject.tag == "playerThr")
              {
                     plNum = 3;  

                      if(ScoreCount.PlayerThrHealth < 10)
                      {
     GameObject othWarLaserVLowHealth = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerVLowHealth"), new Vector3(greenLaserRightXpos, greenLaserRightYpos, greenLaserRightZpos), Quaternion.identity) as GameObject;       
                       
                       othWarLaserVLowHealth.transform.parent = gameObject.transform;
     
     }

                if(ScoreCount.PlayerThrHealth < 25 && ScoreCount.PlayerThrHealth >= 10)
                      {
     GameObject othWarLaserLowHealth = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerLowHealth"), new Vector3(greenLaserRightXpos, greenLaserRightYpos, greenLaserRightZpos), Quaternion.identity) as GameObject;       
                       
                       othWarLaserLowHealth.transform.parent = gameObject.transform;
     
     }

               if(ScoreCount.PlayerThrHealth > 25)
                      {
     GameObject othWarLaserNormalHealth = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerNormalHealth"), new Vector3(greenLaserRightXpos, greenLaserRightYpos, greenLaserRightZpos), Quaternion.identity) as GameObject;       
                       
                       othWarLaserNormalHealth.transform.parent = gameObject.transform;
     
     }

                 if(ScoreCount.PlayerThrEnergySwitch == 2)
                      {
     GameObject othWarLaserDarkEnergy = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerDarkEnergy"), new Vector3(greenLaserRightXpos, greenLaserRightYpos, greenLaserRightZpos), Quaternion.identity) as GameObject;       
                      
                       othWarLaserDarkEnergy.transform.parent = gameObject.transform;
     
     }

                  if(ScoreCount.PlayerThrEnergySwitch < 2)
                      {
     GameObject othWarLaserNormalEnergy = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerNormalEnergy"), new Vector3(greenLaserRightXpos, greenLaserRightYpos, greenLaserRightZpos), Quaternion.identity) as GameObject;       
                       
                       othWarLaserNormalEnergy.transform.parent = gameObject.transform;
     
     }

                 if(!ScoreCount.PlayerThrShieldBool[1])
                      {
     GameObject othWarLaserSmall = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerSmall"), new Vector3(greenLaserRightXpos, greenLaserRightYpos, greenLaserRightZpos), Quaternion.identity) as GameObject;       
                     
                     othWarLaserSmall.transform.parent = gameObject.transform;
         }

                if(ScoreCount.PlayerThrShieldBool[1])
                      {
     GameObject othWarLaserMega = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerMega"), new Vector3(greenLaserRightXpos, greenLaserRightYpos, greenLaserRightZpos), Quaternion.identity) as GameObject;       
                     
                    othWarLaserMega.transform.parent = gameObject.transform;
       }

              }

            if(trans[c].gameObject.tag == "playerFor")
              {
                     plNum = 4;  

                      if(ScoreCount.PlayerForHealth < 10)
                      {
     GameObject othWarLaserVLowHealth = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerVLowHealth"), new Vector3(greenLaserRightXpos, greenLaserRightYpos, greenLaserRightZpos), Quaternion.identity) as GameObject;       
                       
                       othWarLaserVLowHealth.transform.parent = gameObject.transform;
     
     }

                if(ScoreCount.PlayerForHealth < 25 && ScoreCount.PlayerForHealth >= 10)
                      {
     GameObject othWarLaserLowHealth = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerLowHealth"), new Vector3(greenLaserRightXpos, greenLaserRightYpos, greenLaserRightZpos), Quaternion.identity) as GameObject;       
                       
                       othWarLaserLowHealth.transform.parent = gameObject.transform;
     
     }

              if(ScoreCount.PlayerForHealth > 25)
                      {
     GameObject othWarLaserNormalHealth = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerNormalHealth"), new Vector3(greenLaserRightXpos, greenLaserRightYpos, greenLaserRightZpos), Quaternion.identity) as GameObject;       
                       
                       othWarLaserNormalHealth.transform.parent = gameObject.transform;
     
     }

                 if(ScoreCount.PlayerForEnergySwitch == 2)
                      {
     GameObject othWarLaserDarkEnergy = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerDarkEnergy"), new Vector3(greenLaserRightXpos, greenLaserRightYpos, greenLaserRightZpos), Quaternion.identity) as GameObject;       
                      
                       othWarLaserDarkEnergy.transform.parent = gameObject.transform;
     
     }

                  if(ScoreCount.PlayerForEnergySwitch < 2)
                      {
     GameObject othWarLaserNormalEnergy = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerNormalEnergy"), new Vector3(greenLaserRightXpos, greenLaserRightYpos, greenLaserRightZpos), Quaternion.identity) as GameObject;       
                       
                       othWarLaserNormalEnergy.transform.parent = gameObject.transform;
     
     }

                 if(!ScoreCount.PlayerForShieldBool[1])
                      {
     GameObject othWarLaserSmall = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerSmall"), new Vector3(greenLaserRightXpos, greenLaserRightYpos, greenLaserRightZpos), Quaternion.identity) as GameObject;       
                     
                     othWarLaserSmall.transform.parent = gameObject.transform;
         }

                if(ScoreCount.PlayerForShieldBool[1])
                      {
     GameObject othWarLaserMega = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerMega"), new Vector3(greenLaserRightXpos, greenLaserRightYpos, greenLaserRightZpos), Quaternion.identity) as GameObject;       
                     
                    othWarLaserMega.transform.parent = gameObject.transform;
       }
          
              } 

              // From player five onward the Start blocks still pick prefabs, but the ADS_Green
              // scoring and the four friendly-fire blocks in OnTriggerEnter only have branches for
              // players one to four.
              if(trans[c].gameObject.tag == "playerFiv")
              {
                  plNum = 5;

                      if(ScoreCount.PlayerFivHealth < 10)
                      {
     GameObject othWarLaserVLowHealth = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerVLowHealth"), new Vector3(greenLaserRightXpos, greenLaserRightYpos, greenLaserRightZpos), Quaternion.identity) as GameObject;       
                       
                       othWarLaserVLowHealth.transform.parent = gameObject.transform;
     
     }

                if(ScoreCount.PlayerFivHealth < 25 && ScoreCount.PlayerFivHealth >= 10)
                      {
     GameObject othWarLaserLowHealth = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerLowHealth"), new Vector3(greenLaserRightXpos, greenLaserRightYpos, greenLaserRightZpos), Quaternion.identity) as GameObject;       
                       
                       othWarLaserLowHealth.transform.parent = gameObject.transform;
     
     }

                if(ScoreCount.PlayerFivHealth > 25)
                      {
     GameObject othWarLaserNormalHealth = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerNormalHealth"), new Vector3(greenLaserRightXpos, greenLaserRightYpos, greenLaserRightZpos), Quaternion.identity) as GameObject;       
                       
                       othWarLaserNormalHealth.transform.parent = gameObject.transform;
     
     }

                 if(ScoreCount.PlayerFivEnergySwitch == 2)
                      {
     GameObject othWarLaserDarkEnergy = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerDarkEnergy"), new Vector3(greenLaserRightXpos, greenLaserRightYpos, greenLaserRightZpos), Quaternion.identity) as GameObject;       
                      
                       othWarLaserDarkEnergy.transform.parent = gameObject.transform;
     
     }

                  if(ScoreCount.PlayerFivEnergySwitch < 2)
                      {
     GameObject othWarLaserNormalEnergy = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerNormalEnergy"), new Vector3(greenLaserRightXpos, greenLaserRightYpos, greenLaserRightZpos), Quaternion.identity) as GameObject;       
                       
                       othWarLaserNormalEnergy.transform.parent = gameObject.transform;
     
     }

                 if(!ScoreCount.PlayerFivShieldBool[1])
                      {
     GameObject othWarLaserSmall = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerSmall"), new Vector3(greenLaserRightXpos, greenLaserRightYpos, greenLaserRightZpos), Quaternion.identity) as GameObject;       
                     
                     othWarLaserSmall.transform.parent = gameObject.transform;
         }

                if(ScoreCount.PlayerFivShieldBool[1])
                      {
     GameObject othWarLaserMega = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerMega"), new Vector3(greenLaserRightXpos, greenLaserRightYpos, greenLaserRightZpos), Quaternion.identity) as GameObject;       
                     
                    othWarLaserMega.transform.parent = gameObject.transform;
       }
          
              }

              if(trans[c].gameObject.tag == "playerSix")
              {
                  plNum = 6;

                      if(ScoreCount.PlayerSixHealth < 10)
                      {
     GameObject othWarLaserVLowHealth = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerVLowHealth"), new Vector3(greenLaserRightXpos, greenLaserRightYpos, greenLaserRightZpos), Quaternion.identity) as GameObject;       
                       
                       othWarLaserVLowHealth.transform.parent = gameObject.transform;
     
     }

                if(ScoreCount.PlayerSixHealth < 25 && ScoreCount.PlayerSixHealth >= 10)
                      {
     GameObject othWarLaserLowHealth = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerLowHealth"), new Vector3(greenLaserRightXpos, greenLaserRightYpos, greenLaserRightZpos), Quaternion.identity) as GameObject;       
                       
                       othWarLaserLowHealth.transform.parent = gameObject.transform;
     
     }

                if(ScoreCount.PlayerSixHealth > 25)
                      {
     GameObject othWarLaserNormalHealth = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerNormalHealth"), new Vector3(greenLaserRightXpos, greenLaserRightYpos, greenLaserRightZpos), Quaternion.identity) as GameObject;       
                       
                       othWarLaserNormalHealth.transform.parent = gameObject.transform;
     
     }

                 if(ScoreCount.PlayerSixEnergySwitch == 2)
                      {
     GameObject othWarLaserDarkEnergy = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerDarkEnergy"), new Vector3(greenLaserRightXpos, greenLaserRightYpos, greenLaserRightZpos), Quaternion.identity) as GameObject;       
                      
                       othWarLaserDarkEnergy.transform.parent = gameObject.transform;
     
     }

                  if(ScoreCount.PlayerSixEnergySwitch < 2)
                      {
     GameObject othWarLaserNormalEnergy = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerNormalEnergy"), new Vector3(greenLaserRightXpos, greenLaserRightYpos, greenLaserRightZpos), Quaternion.identity) as GameObject;       
                       
                       othWarLaserNormalEnergy.transform.parent = gameObject.transform;
     
     }

                 if(!ScoreCount.PlayerSixShieldBool[1])
                      {
     GameObject othWarLaserSmall = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerSmall"), new Vector3(greenLaserRightXpos, greenLaserRightYpos, greenLaserRightZpos), Quaternion.identity) as GameObject;       
                     
                     othWarLaserSmall.transform.parent = gameObject.transform;
         }

                if(ScoreCount.PlayerSixShieldBool[1])
                      {
     GameObject othWarLaserMega = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerMega"), new Vector3(greenLaserRightXpos, greenLaserRightYpos, greenLaserRightZpos), Quaternion.identity) as GameObject;       
                     
                    othWarLaserMega.transform.parent = gameObject.transform;
       }
          
              }

              if(trans[c].gameObject.tag == "playerSev")
              {
                  plNum = 7;

                      if(ScoreCount.PlayerSevHealth < 10)
                      {
     GameObject othWarLaserVLowHealth = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerVLowHealth"), new Vector3(greenLaserRightXpos, greenLaserRightYpos, greenLaserRightZpos), Quaternion.identity) as GameObject;       
                       
                       othWarLaserVLowHealth.transform.parent = gameObject.transform;
     
     }

                if(ScoreCount.PlayerSevHealth < 25 && ScoreCount.PlayerSevHealth >= 10)
                      {
     GameObject othWarLaserLowHealth = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerLowHealth"), new Vector3(greenLaserRightXpos, greenLaserRightYpos, greenLaserRightZpos), Quaternion.identity) as GameObject;       
                       
                       othWarLaserLowHealth.transform.parent = gameObject.transform;
     
     }

                if(ScoreCount.PlayerSevHealth > 25)
                      {
     GameObject othWarLaserNormalHealth = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerNormalHealth"), new Vector3(greenLaserRightXpos, greenLaserRightYpos, greenLaserRightZpos), Quaternion.identity) as GameObject;       
                       
                       othWarLaserNormalHealth.transform.parent = gameObject.transform;
     
     }

                 if(ScoreCount.PlayerSevEnergySwitch == 2)
                      {
     GameObject othWarLaserDarkEnergy = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerDarkEnergy"), new Vector3(greenLaserRightXpos, greenLaserRightYpos, greenLaserRightZpos), Quaternion.identity) as GameObject;       
                      
                       othWarLaserDarkEnergy.transform.parent = gameObject.transform;
     
     }

                  if(ScoreCount.PlayerSevEnergySwitch < 2)
                      {
     GameObject othWarLaserNormalEnergy = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerNormalEnergy"), new Vector3(greenLaserRightXpos, greenLaserRightYpos, greenLaserRightZpos), Quaternion.identity) as GameObject;       
                       
                       othWarLaserNormalEnergy.transform.parent = gameObject.transform;
     
     }

                 if(!ScoreCount.PlayerSevShieldBool[1])
                      {
     GameObject othWarLaserSmall = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerSmall"), new Vector3(greenLaserRightXpos, greenLaserRightYpos, greenLaserRightZpos), Quaternion.identity) as GameObject;       
                     
                     othWarLaserSmall.transform.parent = gameObject.transform;
         }

                if(ScoreCount.PlayerSevShieldBool[1])
                      {
     GameObject othWarLaserMega = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerMega"), new Vector3(greenLaserRightXpos, greenLaserRightYpos, greenLaserRightZpos), Quaternion.identity) as GameObject;       
                     
                    othWarLaserMega.transform.parent = gameObject.transform;
       }
          
              }

              if(trans[c].gameObject.tag == "playerEig")
              {
                  plNum = 8;

                      if(ScoreCount.PlayerEigHealth < 10)
                      {
     GameObject othWarLaserVLowHealth = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerVLowHealth"), new Vector3(greenLaserRightXpos, greenLaserRightYpos, greenLaserRightZpos), Quaternion.identity) as GameObject;       
                       
                       othWarLaserVLowHealth.transform.parent = gameObject.transform;
     
     }

                if(ScoreCount.PlayerEigHealth < 25 && ScoreCount.PlayerEigHealth >= 10)
                      {
     GameObject othWarLaserLowHealth = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerLowHealth"), new Vector3(greenLaserRightXpos, greenLaserRightYpos, greenLaserRightZpos), Quaternion.identity) as GameObject;       
                       
                       othWarLaserLowHealth.transform.parent = gameObject.transform;
     
     }

                if(ScoreCount.PlayerEigHealth > 25)
                      {
     GameObject othWarLaserNormalHealth = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerNormalHealth"), new Vector3(greenLaserRightXpos, greenLaserRightYpos, greenLaserRightZpos), Quaternion.identity) as GameObject;       
                       
                       othWarLaserNormalHealth.transform.parent = gameObject.transform;
     
     }

                 if(ScoreCount.PlayerEigEnergySwitch == 2)
                      {
     GameObject othWarLaserDarkEnergy = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerDarkEnergy"), new Vector3(greenLaserRightXpos, greenLaserRightYpos, greenLaserRightZpos), Quaternion.identity) as GameObject;       
                      
                       othWarLaserDarkEnergy.transform.parent = gameObject.transform;
     
     }

                  if(ScoreCount.PlayerEigEnergySwitch < 2)
                      {
     GameObject othWarLaserNormalEnergy = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerNormalEnergy"), new Vector3(greenLaserRightXpos, greenLaserRightYpos, greenLaserRightZpos), Quaternion.identity) as GameObject;       
                       
                       othWarLaserNormalEnergy.transform.parent = gameObject.transform;
     
     }

                 if(!ScoreCount.PlayerEigShieldBool[1])
                      {
     GameObject othWarLaserSmall = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerSmall"), new Vector3(greenLaserRightXpos, greenLaserRightYpos, greenLaserRightZpos), Quaternion.identity) as GameObject;       
                     
                     othWarLaserSmall.transform.parent = gameObject.transform;
         }

                if(ScoreCount.PlayerEigShieldBool[1])
                      {
     GameObject othWarLaserMega = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerMega"), new Vector3(greenLaserRightXpos, greenLaserRightYpos, greenLaserRightZpos), Quaternion.identity) as GameObject;       
                     
                    othWarLaserMega.transform.parent = gameObject.transform;
       }
          
              }

              if(trans[c].gameObject.tag == "playerNin")
              {
                  plNum = 9;

                      if(ScoreCount.PlayerNinHealth < 10)
                      {
     GameObject othWarLaserVLowHealth = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerVLowHealth"), new Vector3(greenLaserRightXpos, greenLaserRightYpos, greenLaserRightZpos), Quaternion.identity) as GameObject;       
                       
                       othWarLaserVLowHealth.transform.parent = gameObject.transform;
     
     }

                if(ScoreCount.PlayerNinHealth < 25 && ScoreCount.PlayerNinHealth >= 10)
                      {
     GameObject othWarLaserLowHealth = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerLowHealth"), new Vector3(greenLaserRightXpos, greenLaserRightYpos, greenLaserRightZpos), Quaternion.identity) as GameObject;       
                       
                       othWarLaserLowHealth.transform.parent = gameObject.transform;
     
     }

                if(ScoreCount.PlayerNinHealth > 25)
                      {
     GameObject othWarLaserNormalHealth = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerNormalHealth"), new Vector3(greenLaserRightXpos, greenLaserRightYpos, greenLaserRightZpos), Quaternion.identity) as GameObject;       
                       
                       othWarLaserNormalHealth.transform.parent = gameObject.transform;
     
     }

                 if(ScoreCount.PlayerNinEnergySwitch == 2)
                      {
     GameObject othWarLaserDarkEnergy = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerDarkEnergy"), new Vector3(greenLaserRightXpos, greenLaserRightYpos, greenLaserRightZpos), Quaternion.identity) as GameObject;       
                      
                       othWarLaserDarkEnergy.transform.parent = gameObject.transform;
     
     }

                  if(ScoreCount.PlayerNinEnergySwitch < 2)
                      {
     GameObject othWarLaserNormalEnergy = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerNormalEnergy"), new Vector3(greenLaserRightXpos, greenLaserRightYpos, greenLaserRightZpos), Quaternion.identity) as GameObject;       
                       
                       othWarLaserNormalEnergy.transform.parent = gameObject.transform;
     
     }

                 if(!ScoreCount.PlayerNinShieldBool[1])
                      {
     GameObject othWarLaserSmall = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerSmall"), new Vector3(greenLaserRightXpos, greenLaserRightYpos, greenLaserRightZpos), Quaternion.identity) as GameObject;       
                     
                     othWarLaserSmall.transform.parent = gameObject.transform;
         }

                if(ScoreCount.PlayerNinShieldBool[1])
                      {
     GameObject othWarLaserMega = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerMega"), new Vector3(greenLaserRightXpos, greenLaserRightYpos, greenLaserRightZpos), Quaternion.identity) as GameObject;       
                     
                    othWarLaserMega.transform.parent = gameObject.transform;
       }
          
              }

              if(trans[c].gameObject.tag == "playerTen")
              {
                  plNum = 10;

                      if(ScoreCount.PlayerTenHealth < 10)
                      {
     GameObject othWarLaserVLowHealth = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerVLowHealth"), new Vector3(greenLaserRightXpos, greenLaserRightYpos, greenLaserRightZpos), Quaternion.identity) as GameObject;       
                       
                       othWarLaserVLowHealth.transform.parent = gameObject.transform;
     
     }

                if(ScoreCount.PlayerTenHealth < 25 && ScoreCount.PlayerTenHealth >= 10)
                      {
     GameObject othWarLaserLowHealth = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerLowHealth"), new Vector3(greenLaserRightXpos, greenLaserRightYpos, greenLaserRightZpos), Quaternion.identity) as GameObject;       
                       
                       othWarLaserLowHealth.transform.parent = gameObject.transform;
     
     }

                if(ScoreCount.PlayerTenHealth > 25)
                      {
     GameObject othWarLaserNormalHealth = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerNormalHealth"), new Vector3(greenLaserRightXpos, greenLaserRightYpos, greenLaserRightZpos), Quaternion.identity) as GameObject;       
                       
                       othWarLaserNormalHealth.transform.parent = gameObject.transform;
     
     }

                 if(ScoreCount.PlayerTenEnergySwitch == 2)
                      {
     GameObject othWarLaserDarkEnergy = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerDarkEnergy"), new Vector3(greenLaserRightXpos, greenLaserRightYpos, greenLaserRightZpos), Quaternion.identity) as GameObject;       
                      
                       othWarLaserDarkEnergy.transform.parent = gameObject.transform;
     
     }

                  if(ScoreCount.PlayerTenEnergySwitch < 2)
                      {
     GameObject othWarLaserNormalEnergy = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerNormalEnergy"), new Vector3(greenLaserRightXpos, greenLaserRightYpos, greenLaserRightZpos), Quaternion.identity) as GameObject;       
                       
                       othWarLaserNormalEnergy.transform.parent = gameObject.transform;
     
     }

                 if(!ScoreCount.PlayerTenShieldBool[1])
                      {
     GameObject othWarLaserSmall = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerSmall"), new Vector3(greenLaserRightXpos, greenLaserRightYpos, greenLaserRightZpos), Quaternion.identity) as GameObject;       
                     
                     othWarLaserSmall.transform.parent = gameObject.transform;
         }

                if(ScoreCount.PlayerTenShieldBool[1])
                      {
     GameObject othWarLaserMega = Instantiate(Resources.Load("Prefabs/2D/Weaponry/playerMega"), new Vector3(greenLaserRightXpos, greenLaserRightYpos, greenLaserRightZpos), Quaternion.identity) as GameObject;       
                     
                    othWarLaserMega.transform.parent = gameObject.transform;
       }
          
                   }
          
           // This call sits inside the for loop, so Play runs once per entry in trans, and each
           // call on an already playing AudioSource restarts it; the object needs an AudioSource
           // or this call throws.
           GetComponent<AudioSource>().Play();
          
          }          
    
    }

    /// <summary>
    /// Samples the position, then moves, then tests the sampled x, so both the bound check and any
    /// later explosion position trail the visible position by one step.
    /// </summary>
    void Update () 
    {
     // These copies are what OnTriggerEnter uses for the explosion position, so they must be taken
     // here even though the bound test only needs x.
     greenLaserRightXpos = transform.position.x;
     greenLaserRightYpos = transform.position.y;
     greenLaserRightZpos = transform.position.z;

     // transform.right follows the object's rotation, so a rotated laser travels diagonally while
     // only world x is tested. Time.deltaTime * 60 is 1 at 60 frames per second and 2 at 30, so
     // the distance covered per second stays the same.
     transform.position += transform.right * greenLaserMovement/6.25f * Time.deltaTime * 60f;

       windowW = Screen.width;
     windowH = Screen.height;

     // The aspect ratio divided by .5805, plus .5: at 1920 by 1080 that is 1.7778 / .5805 + .5,
     // about 3.56, and at 1280 by 1024 it is 1.25 / .5805 + .5, about 2.65.
     posXLimit = windowW/windowH/.5805f + .5f;

     // Only the right edge is tested, so a laser that leaves by the top, the bottom or the left is
     // not removed by this check.
     if(greenLaserRightXpos > posXLimit)
      {
       Destroy(gameObject);
      }
    }

    /// <summary>
    /// The checks below are separate ifs, not else-ifs, and Destroy only marks the object for
    /// removal at the end of the frame, so one contact can run several of them; an ADS_Green hit
    /// explodes, scores and still goes through the friendly-fire blocks. Unity only calls this when
    /// one of the colliders is a trigger and at least one side has a Rigidbody.
    /// </summary>
    public void OnTriggerEnter(Collider other) 
    {
    // Enemy tags that end the laser; they are compared as exact strings, so any tag renamed in the
    // editor has to be renamed here as well.
    if((other.tag == "ESSSDark" || other.tag == "ESFSDark" || other.tag == "ESSADark" || other.tag == "ESFADark"

    || other.tag == "ESSSBlue" || other.tag == "ESFSBlue" || other.tag == "ESSABlue" || other.tag == "ESFABlue"

    || other.tag == "ESSSYellowRed" || other.tag == "ESFSYellowRed" || other.tag == "ESSAYellowRed" || other.tag == "ESFAYellowRed"

    || other.tag == "EMSSDark" || other.tag == "EMFSDark" || other.tag == "EMSADark" || other.tag == "EMFADark"

    || other.tag == "ADS_Green" || other.tag == "ADF_Red"

    || other.tag == "AIS_Orange" || other.tag == "AIF_Orange"

    || other.tag == "ADS_Ice" || other.tag == "ADF_Ice"

    || other.tag == "ADS_Xenon"))
        {              
         // Spawns at the position sampled in the most recent Update rather than at the contact
         // point, rotated only about z by expSmallRotation.
         smallExplosion = Instantiate(Resources.Load("Prefabs/2D/Miscellaneous/smallExplosionHot"), new Vector3(greenLaserRightXpos, greenLaserRightYpos, greenLaserRightZpos), Quaternion.Euler(0, 0, expSmallRotation)) as GameObject; 
         Destroy(gameObject);
        }


      // ADS_Green also appears in the list above, so this scoring comes on top of the explosion
      // and the Destroy.
      if(other.tag == "ADS_Green")
      {
         Transform[] trans = GetComponentsInChildren<Transform>();

             // Only trans[0], the laser's own transform, is checked, unlike Start which searches
             // every child, so the owner tag has to sit on the root for this score to be given; a
             // laser owned by players five to ten gains nothing here.
             if(trans[0].gameObject.tag == "playerOne")
             {
              ScoreCount.PlayerOneScore += 25;
             } 

             if(trans[0].gameObject.tag == "playerTwo")
             {
              ScoreCount.PlayerTwoScore += 25;
             } 

             if(trans[0].gameObject.tag == "playerThr")
             {
              ScoreCount.PlayerThrScore += 25;
             }

             if(trans[0].gameObject.tag == "playerFor")
             {
              ScoreCount.PlayerForScore += 25;
             }

      }
   

    //debug friendly fire

    if(ScoreCount.debugPlayerFriendlyFire)
    {

    // Debug friendly fire: owner 1 can damage players two, three and four but never its own tag;
    // owners five to ten have no branch in this block.
    if(plNum == 1)
    {
    // Searches the struck object and all its children; a transform counts as a player's hit box
    // only when it carries that player's tag and is named exactly collider.
    Transform[] otherTag = other.GetComponentsInChildren<Transform>();

     // The loop does not stop after a hit, so if the struck hierarchy holds two matching collider
     // transforms, each one subtracts 5 in the same call; Destroy does not end the loop either.
     for(int t = 0;t < otherTag.Length;t++)
       {
       if(otherTag[t].transform.gameObject.tag == "playerTwo" && otherTag[t].transform.gameObject.name == "collider")
       {
       // Health drops by a fixed 5 with no lower clamp here, so 3 becomes -2.
       ScoreCount.PlayerTwoHealth -= 5;
          // This only marks the laser for removal at frame end, so the later mode blocks still run
          // and another active mode can take a further 5 from the same contact.
          Destroy(gameObject);
       }
       if(otherTag[t].transform.gameObject.tag == "playerThr" && otherTag[t].transform.gameObject.name == "collider")
       {
       ScoreCount.PlayerThrHealth -= 5;
          Destroy(gameObject);
       }
       if(otherTag[t].transform.gameObject.tag == "playerFor" && otherTag[t].transform.gameObject.name == "collider")
       {
       ScoreCount.PlayerForHealth -= 5;
          Destroy(gameObject);
       }
       }

    }
    // Owner 2 skips playerTwo and hits one, three and four; the owner 3 and owner 4 branches
    // follow the same pattern, each leaving out its own tag.
    if(plNum == 2)
    {
    Transform[] otherTag = other.GetComponentsInChildren<Transform>();

     for(int t = 0;t < otherTag.Length;t++)
       {
       if(otherTag[t].transform.gameObject.tag == "playerOne" && otherTag[t].transform.gameObject.name == "collider")
       {
       ScoreCount.PlayerOneHealth -= 5;
          Destroy(gameObject);
       }
       if(otherTag[t].transform.gameObject.tag == "playerThr" && otherTag[t].transform.gameObject.name == "collider")
       {
       ScoreCount.PlayerThrHealth -= 5;
          Destroy(gameObject);
       }
       if(otherTag[t].transform.gameObject.tag == "playerFor" && otherTag[t].transform.gameObject.name == "collider")
       {
       ScoreCount.PlayerForHealth -= 5;
          Destroy(gameObject);
       }
       }

    }

   if(plNum == 3)
    {
    Transform[] otherTag = other.GetComponentsInChildren<Transform>();

     for(int t = 0;t < otherTag.Length;t++)
       {
       if(otherTag[t].transform.gameObject.tag == "playerOne" && otherTag[t].transform.gameObject.name == "collider")
       {
       ScoreCount.PlayerOneHealth -= 5;
          Destroy(gameObject);
       }
       if(otherTag[t].transform.gameObject.tag == "playerTwo" && otherTag[t].transform.gameObject.name == "collider")
       {
       ScoreCount.PlayerTwoHealth -= 5;
          Destroy(gameObject);
       }
       if(otherTag[t].transform.gameObject.tag == "playerFor" && otherTag[t].transform.gameObject.name == "collider")
       {
       ScoreCount.PlayerForHealth -= 5;
          Destroy(gameObject);
       }
       }

    }

   if(plNum == 4)
    {
    Transform[] otherTag = other.GetComponentsInChildren<Transform>();

     for(int t = 0;t < otherTag.Length;t++)
       {
       if(otherTag[t].transform.gameObject.tag == "playerOne" && otherTag[t].transform.gameObject.name == "collider")
       {
       ScoreCount.PlayerOneHealth -= 5;
          Destroy(gameObject);
       }
       if(otherTag[t].transform.gameObject.tag == "playerTwo" && otherTag[t].transform.gameObject.name == "collider")
       {
       ScoreCount.PlayerTwoHealth -= 5;
          Destroy(gameObject);
       }
       if(otherTag[t].transform.gameObject.tag == "playerThr" && otherTag[t].transform.gameObject.name == "collider")
       {
       ScoreCount.PlayerThrHealth -= 5;
          Destroy(gameObject);
       }
       }

    } 

    }

   //end debug friendly fire

   //colonyCampaign friendly fire
    if(ScoreCount.colonyCampaignTeamFireActive && ScoreCount.colonyCampaignActive)
    {

    //for colonyCampaign

    if(plNum == 1)
    {
    // Colony campaign block: it runs only when both the campaign flag and its team-fire flag are
    // set, and uses the same owner-to-target table and 5-point damage as the debug block. If debug
    // friendly fire is also on, one contact is charged twice.
    Transform[] otherTag = other.GetComponentsInChildren<Transform>();

     for(int t = 0;t < otherTag.Length;t++)
       {
       if(otherTag[t].transform.gameObject.tag == "playerTwo" && otherTag[t].transform.gameObject.name == "collider")
       {
       ScoreCount.PlayerTwoHealth -= 5;
          Destroy(gameObject);
       }
       if(otherTag[t].transform.gameObject.tag == "playerThr" && otherTag[t].transform.gameObject.name == "collider")
       {
       ScoreCount.PlayerThrHealth -= 5;
          Destroy(gameObject);
       }
       if(otherTag[t].transform.gameObject.tag == "playerFor" && otherTag[t].transform.gameObject.name == "collider")
       {
       ScoreCount.PlayerForHealth -= 5;
          Destroy(gameObject);
       }
       }

    }
    // Owner 2 in the campaign block; the owner 3 and owner 4 branches below it follow, each
    // excluding its own tag.
    if(plNum == 2)
    {
    Transform[] otherTag = other.GetComponentsInChildren<Transform>();

     for(int t = 0;t < otherTag.Length;t++)
       {
       if(otherTag[t].transform.gameObject.tag == "playerOne" && otherTag[t].transform.gameObject.name == "collider")
       {
       ScoreCount.PlayerOneHealth -= 5;
          Destroy(gameObject);
       }
       if(otherTag[t].transform.gameObject.tag == "playerThr" && otherTag[t].transform.gameObject.name == "collider")
       {
       ScoreCount.PlayerThrHealth -= 5;
          Destroy(gameObject);
       }
       if(otherTag[t].transform.gameObject.tag == "playerFor" && otherTag[t].transform.gameObject.name == "collider")
       {
       ScoreCount.PlayerForHealth -= 5;
          Destroy(gameObject);
       }
       }

    }

   if(plNum == 3)
    {
    Transform[] otherTag = other.GetComponentsInChildren<Transform>();

     for(int t = 0;t < otherTag.Length;t++)
       {
       if(otherTag[t].transform.gameObject.tag == "playerOne" && otherTag[t].transform.gameObject.name == "collider")
       {
       ScoreCount.PlayerOneHealth -= 5;
          Destroy(gameObject);
       }
       if(otherTag[t].transform.gameObject.tag == "playerTwo" && otherTag[t].transform.gameObject.name == "collider")
       {
       ScoreCount.PlayerTwoHealth -= 5;
          Destroy(gameObject);
       }
       if(otherTag[t].transform.gameObject.tag == "playerFor" && otherTag[t].transform.gameObject.name == "collider")
       {
       ScoreCount.PlayerForHealth -= 5;
          Destroy(gameObject);
       }
       }

    }

   if(plNum == 4)
    {
    Transform[] otherTag = other.GetComponentsInChildren<Transform>();

     for(int t = 0;t < otherTag.Length;t++)
       {
       if(otherTag[t].transform.gameObject.tag == "playerOne" && otherTag[t].transform.gameObject.name == "collider")
       {
       ScoreCount.PlayerOneHealth -= 5;
          Destroy(gameObject);
       }
       if(otherTag[t].transform.gameObject.tag == "playerTwo" && otherTag[t].transform.gameObject.name == "collider")
       {
       ScoreCount.PlayerTwoHealth -= 5;
          Destroy(gameObject);
       }
       if(otherTag[t].transform.gameObject.tag == "playerThr" && otherTag[t].transform.gameObject.name == "collider")
       {
       ScoreCount.PlayerThrHealth -= 5;
          Destroy(gameObject);
       }
       }

    }

    }

   //end colonyCampaign friendly fire

  //colonyWarfare friendly fire
    if(ScoreCount.colonyWarfareTeamFireActive && ScoreCount.colonyWarfareActive)
    {

    //for colonyWarfare

    if(plNum == 1)
    {
    // Colony warfare block, gated by its mode flag and its team-fire flag together; it has the
    // same targets and damage as the blocks above and runs independently of them, so with several
    // modes active the deductions add up.
    Transform[] otherTag = other.GetComponentsInChildren<Transform>();

     for(int t = 0;t < otherTag.Length;t++)
       {
       if(otherTag[t].transform.gameObject.tag == "playerTwo" && otherTag[t].transform.gameObject.name == "collider")
       {
       ScoreCount.PlayerTwoHealth -= 5;
          Destroy(gameObject);
       }
       if(otherTag[t].transform.gameObject.tag == "playerThr" && otherTag[t].transform.gameObject.name == "collider")
       {
       ScoreCount.PlayerThrHealth -= 5;
          Destroy(gameObject);
       }
       if(otherTag[t].transform.gameObject.tag == "playerFor" && otherTag[t].transform.gameObject.name == "collider")
       {
       ScoreCount.PlayerForHealth -= 5;
          Destroy(gameObject);
       }
       }

    }
    // Owner 2 in the warfare block hits players one, three and four.
    if(plNum == 2)
    {
    Transform[] otherTag = other.GetComponentsInChildren<Transform>();

     for(int t = 0;t < otherTag.Length;t++)
       {
       if(otherTag[t].transform.gameObject.tag == "playerOne" && otherTag[t].transform.gameObject.name == "collider")
       {
       ScoreCount.PlayerOneHealth -= 5;
          Destroy(gameObject);
       }
       if(otherTag[t].transform.gameObject.tag == "playerThr" && otherTag[t].transform.gameObject.name == "collider")
       {
       ScoreCount.PlayerThrHealth -= 5;
          Destroy(gameObject);
       }
       if(otherTag[t].transform.gameObject.tag == "playerFor" && otherTag[t].transform.gameObject.name == "collider")
       {
       ScoreCount.PlayerForHealth -= 5;
          Destroy(gameObject);
       }
       }

    }

   if(plNum == 3)
    {
    Transform[] otherTag = other.GetComponentsInChildren<Transform>();

     for(int t = 0;t < otherTag.Length;t++)
       {
       if(otherTag[t].transform.gameObject.tag == "playerOne" && otherTag[t].transform.gameObject.name == "collider")
       {
       ScoreCount.PlayerOneHealth -= 5;
          Destroy(gameObject);
       }
       if(otherTag[t].transform.gameObject.tag == "playerTwo" && otherTag[t].transform.gameObject.name == "collider")
       {
       ScoreCount.PlayerTwoHealth -= 5;
          Destroy(gameObject);
       }
       if(otherTag[t].transform.gameObject.tag == "playerFor" && otherTag[t].transform.gameObject.name == "collider")
       {
       ScoreCount.PlayerForHealth -= 5;
          Destroy(gameObject);
       }
       }

    }

   if(plNum == 4)
    {
    Transform[] otherTag = other.GetComponentsInChildren<Transform>();

     for(int t = 0;t < otherTag.Length;t++)
       {
       if(otherTag[t].transform.gameObject.tag == "playerOne" && otherTag[t].transform.gameObject.name == "collider")
       {
       ScoreCount.PlayerOneHealth -= 5;
          Destroy(gameObject);
       }
       if(otherTag[t].transform.gameObject.tag == "playerTwo" && otherTag[t].transform.gameObject.name == "collider")
       {
       ScoreCount.PlayerTwoHealth -= 5;
          Destroy(gameObject);
       }
       if(otherTag[t].transform.gameObject.tag == "playerThr" && otherTag[t].transform.gameObject.name == "collider")
       {
       ScoreCount.PlayerThrHealth -= 5;
          Destroy(gameObject);
       }
       }

    }

    }

   //end colonyWarfare friendly fire

     //battleMode friendly fire
    if(ScoreCount.battleArenaModeActive)
    {

    //for battleArena

    if(plNum == 1)
    {
    // Battle arena needs only its mode flag, with no separate team-fire flag, and on top of the 5
    // damage it credits a kill to the shooter's counter in BattleModeCount.
    Transform[] otherTag = other.GetComponentsInChildren<Transform>();

     for(int t = 0;t < otherTag.Length;t++)
       {
       if(otherTag[t].transform.gameObject.tag == "playerTwo" && otherTag[t].transform.gameObject.name == "collider")
       {
       ScoreCount.PlayerTwoHealth -= 5;
           // The test reads the value after the subtraction and does not check for a crossing from
           // above zero: health 5 becomes 0 and counts, and a later hit that takes 0 to -5 counts
           // again.
           if(ScoreCount.PlayerTwoHealth <= 0)
           {
           // Credits the owner's own counter, player one's here; each owner branch below credits
           // its own counter.
           BattleModeCount.playerOneBattleKills++;
           }
          Destroy(gameObject);
       }
       if(otherTag[t].transform.gameObject.tag == "playerThr" && otherTag[t].transform.gameObject.name == "collider")
       {
       ScoreCount.PlayerThrHealth -= 5;
           if(ScoreCount.PlayerThrHealth <= 0)
           {
           BattleModeCount.playerOneBattleKills++;
           }
          Destroy(gameObject);
       }
       if(otherTag[t].transform.gameObject.tag == "playerFor" && otherTag[t].transform.gameObject.name == "collider")
       {
       ScoreCount.PlayerForHealth -= 5;
           if(ScoreCount.PlayerForHealth <= 0)
           {
           BattleModeCount.playerOneBattleKills++;
           }
          Destroy(gameObject);
       }
       }

    }
    // Owner 2 credits playerTwoBattleKills for hits that bring players one, three or four to zero
    // or below.
    if(plNum == 2)
    {
    Transform[] otherTag = other.GetComponentsInChildren<Transform>();

     for(int t = 0;t < otherTag.Length;t++)
       {
       if(otherTag[t].transform.gameObject.tag == "playerOne" && otherTag[t].transform.gameObject.name == "collider")
       {
       ScoreCount.PlayerOneHealth -= 5;
           if(ScoreCount.PlayerOneHealth <= 0)
           {
           BattleModeCount.playerTwoBattleKills++;
           }
          Destroy(gameObject);
       }
       if(otherTag[t].transform.gameObject.tag == "playerThr" && otherTag[t].transform.gameObject.name == "collider")
       {
       ScoreCount.PlayerThrHealth -= 5;
           if(ScoreCount.PlayerThrHealth <= 0)
           {
           BattleModeCount.playerTwoBattleKills++;
           }
          Destroy(gameObject);
       }
       if(otherTag[t].transform.gameObject.tag == "playerFor" && otherTag[t].transform.gameObject.name == "collider")
       {
       ScoreCount.PlayerForHealth -= 5;
           if(ScoreCount.PlayerForHealth <= 0)
           {
           BattleModeCount.playerTwoBattleKills++;
           }
          Destroy(gameObject);
       }
       }

    }

   // Owner 3 credits playerThrBattleKills for hits on players one, two and four.
   if(plNum == 3)
    {
    Transform[] otherTag = other.GetComponentsInChildren<Transform>();

     for(int t = 0;t < otherTag.Length;t++)
       {
       if(otherTag[t].transform.gameObject.tag == "playerOne" && otherTag[t].transform.gameObject.name == "collider")
       {
       ScoreCount.PlayerOneHealth -= 5;
           if(ScoreCount.PlayerOneHealth <= 0)
           {
           BattleModeCount.playerThrBattleKills++;
           }
          Destroy(gameObject);
       }
       if(otherTag[t].transform.gameObject.tag == "playerTwo" && otherTag[t].transform.gameObject.name == "collider")
       {
       ScoreCount.PlayerTwoHealth -= 5;
           if(ScoreCount.PlayerTwoHealth <= 0)
           {
           BattleModeCount.playerThrBattleKills++;
           }
          Destroy(gameObject);
       }
       if(otherTag[t].transform.gameObject.tag == "playerFor" && otherTag[t].transform.gameObject.name == "collider")
       {
       ScoreCount.PlayerForHealth -= 5;
           if(ScoreCount.PlayerForHealth <= 0)
           {
           BattleModeCount.playerThrBattleKills++;
           }
          Destroy(gameObject);
       }
       }

    }

   // Owner 4 credits playerForBattleKills for hits on players one, two and three.
   if(plNum == 4)
    {
    Transform[] otherTag = other.GetComponentsInChildren<Transform>();

     for(int t = 0;t < otherTag.Length;t++)
       {
       if(otherTag[t].transform.gameObject.tag == "playerOne" && otherTag[t].transform.gameObject.name == "collider")
       {
       ScoreCount.PlayerOneHealth -= 5;
           if(ScoreCount.PlayerOneHealth <= 0)
           {
           BattleModeCount.playerForBattleKills++;
           }
          Destroy(gameObject);
       }
       if(otherTag[t].transform.gameObject.tag == "playerTwo" && otherTag[t].transform.gameObject.name == "collider")
       {
       ScoreCount.PlayerTwoHealth -= 5;
           if(ScoreCount.PlayerTwoHealth <= 0)
           {
           BattleModeCount.playerForBattleKills++;
           }
          Destroy(gameObject);
       }
       if(otherTag[t].transform.gameObject.tag == "playerThr" && otherTag[t].transform.gameObject.name == "collider")
       {
       ScoreCount.PlayerThrHealth -= 5;
           if(ScoreCount.PlayerThrHealth <= 0)
           {
           BattleModeCount.playerForBattleKills++;
           }
          Destroy(gameObject);
       }
       }

    }

    }

   //end battleMode friendly fire

    //battleConflict friendly fire
 if(ScoreCount.battleConflictModeActive)
    {

    //for battleConflict

    Transform[] pSI = other.GetComponentsInChildren<Transform>();

    // Scans the struck object's hierarchy until OtherShipDetermine reports a hit. conflictHit ends
    // the loop before the next entry, but the remaining ifs for the current entry still run.
    for(int pSIdentC = 0;pSIdentC < pSI.Length && !conflictHit;pSIdentC++)   
    {
    // Writes each scanned name to the console on every trigger in this mode, and the line below
    // adds the parent's name.
    print ("playerSource [pSIdentC].transform.name: " + pSI [pSIdentC].transform.name);

       // Every test below reads the parent's name or tag, so transforms with no parent are
       // skipped, and a struck object that is itself a scene root is never matched, only its
       // children.
       Transform pSIP = pSI [pSIdentC].transform.parent;
    if(pSIP != null)
    {
    print("playerSource [pSIdentC].transform.parent.name: " + pSI [pSIdentC].transform.parent.name);

    // A ship counts only when the transform has the player tag and its direct parent has the
    // matching ConflictShip name; the index passed is the player number minus one, 0 to 9, which
    // serves as a row in conflictModeCount.
    if(pSI [pSIdentC].transform.tag == "playerOne" && pSI [pSIdentC].gameObject.transform.parent.transform.name == "PlayerOneConflictShip") 
        {   
         OtherShipDetermine(0);      
       }  

    if(pSI [pSIdentC].transform.tag == "playerTwo"&& pSI [pSIdentC].gameObject.transform.parent.transform.name == "PlayerTwoConflictShip")
        {
       OtherShipDetermine(1);         
       }

    if(pSI [pSIdentC].transform.tag == "playerThr" && pSI [pSIdentC].gameObject.transform.parent.transform.name == "PlayerThrConflictShip")
        {      
        OtherShipDetermine(2);     
       }

    if(pSI [pSIdentC].transform.tag == "playerFor" && pSI [pSIdentC].gameObject.transform.parent.transform.name == "PlayerForConflictShip")
        {       
         OtherShipDetermine(3);    
       }      

    if(pSI [pSIdentC].transform.tag == "playerFiv" && pSI [pSIdentC].gameObject.transform.parent.transform.name == "PlayerFivConflictShip")
        {      
         OtherShipDetermine(4);      
       }

    if(pSI [pSIdentC].transform.tag == "playerSix" && pSI [pSIdentC].gameObject.transform.parent.transform.name == "PlayerSixConflictShip")
        {      
         OtherShipDetermine(5);       
       }

    if(pSI [pSIdentC].transform.tag == "playerSev" && pSI [pSIdentC].gameObject.transform.parent.transform.name == "PlayerSevConflictShip")
        {    
         OtherShipDetermine(6);      
       }

    if(pSI [pSIdentC].transform.tag == "playerEig" && pSI [pSIdentC].gameObject.transform.parent.transform.name == "PlayerEigConflictShip")
        {      
         OtherShipDetermine(7);       
       }          

    if(pSI [pSIdentC].transform.tag == "playerNin" && pSI [pSIdentC].gameObject.transform.parent.transform.name == "PlayerNinConflictShip")
        {      
         OtherShipDetermine(8);      
       }    
       
    if(pSI [pSIdentC].transform.tag == "playerTen" && pSI [pSIdentC].gameObject.transform.parent.transform.name == "PlayerTenConflictShip")
        {       
         OtherShipDetermine(9);     
       } 

      // Cylo objects are recognised by the parent's tag Cylo together with one of five names, and
      // are passed as 41 to 45; values above 40 tell OtherShipDetermine to use the Cylo table
      // instead of the player table.
      if(pSI [pSIdentC].transform.parent.gameObject.transform != null && pSI [pSIdentC].transform.parent.gameObject.transform.tag == "Cylo" && pSI [pSIdentC].transform.parent.gameObject.transform.name == "GreenRedCylo")
        {       
         OtherShipDetermine(41);     
       } 

      if(pSI [pSIdentC].transform.parent.gameObject.transform != null && pSI [pSIdentC].transform.parent.gameObject.transform.tag == "Cylo" && pSI [pSIdentC].transform.parent.gameObject.transform.name == "BlueVioletCylo")
        {       
         // Extra console message logged for this Cylo only.
         print ("Blue Cylo Struck!");
         OtherShipDetermine(42);     
       } 

      if(pSI [pSIdentC].transform.parent.gameObject.transform != null && pSI [pSIdentC].transform.parent.gameObject.transform.tag == "Cylo" && pSI [pSIdentC].transform.parent.gameObject.transform.name == "DarkCylo")
        {       
         OtherShipDetermine(43);     
       } 

      if(pSI [pSIdentC].transform.parent.gameObject.transform != null && pSI [pSIdentC].transform.parent.gameObject.transform.tag == "Cylo" && pSI [pSIdentC].transform.parent.gameObject.transform.name == "WhiteCylo")
        {       
         OtherShipDetermine(44);     
       } 

      if(pSI [pSIdentC].transform.parent.gameObject.transform != null && pSI [pSIdentC].transform.parent.gameObject.transform.tag == "Cylo" && pSI [pSIdentC].transform.parent.gameObject.transform.name == "BrownCylo")
        {       
         OtherShipDetermine(45);     
       }
    }
    }
    }

    }

   /// <summary>
   /// Applies one conflict-mode hit: indices below 40 are player rows and indices above 40 are Cylo
   /// numbers offset by 40. A hit on the same team is ignored and leaves the laser alive; otherwise
   /// 5 is subtracted, conflictHit is set and the laser is marked for destruction. 40 itself
   /// matches neither branch, and no caller here passes it.
   /// </summary>
   private void OtherShipDetermine(int othSp)
   {
   // With plNum 0 the team is not refreshed and keeps its previous value, which is 0 for a new
   // instance, so that is what the comparisons use.
   if(plNum > 0)
     {
      // Column 0 of the owner's row holds its team: plNum 1 reads row 0 and plNum 10 reads row 9.
      tmNum = conflictModeCount.cyloPlayerCount[plNum - 1, 0];
     }
   
   if(othSp < 40)
     {
      // Example: an owner on team 2 that strikes player row 4, whose team is 3, deals damage; if
      // row 4's team were 2, the shot would have no effect and the scan would go on to the next
      // transform.
      if(conflictModeCount.cyloPlayerCount[othSp, 0] != tmNum)
      {
      // This damage lands in cyloPlayerHealth by row index, which is separate from the ScoreCount
      // health fields the other modes reduce.
      conflictModeCount.cyloPlayerHealth[othSp] -= 5;
      conflictHit = true;
      Destroy(gameObject);
      }
    }

   if(othSp > 40)
      {
       // Maps 41 to 45 onto Cylo numbers 1 to 5, which are compared directly with the team value,
       // so Cylo k and team k count as the same side.
       othSp -= 40;

    if(othSp != tmNum)
       {  
        // Converts the 1-based Cylo number to a 0-based row: BlueVioletCylo passes 42, which
        // becomes 2 and then row 1, and cyloStats[1, 0] loses 5 unless the owner's team is 2.
        othSp -= 1;
      conflictModeCount.cyloStats[othSp , 0] -= 5;
      conflictHit = true;
      Destroy(gameObject);
      }
   }
  }
}
